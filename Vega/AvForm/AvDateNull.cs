using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Saisie d'une date facultative : la case cochée indique qu'une date est donnée
	/// </summary>
	public class AvDateNull : DateTimePicker
	{
		public AvDateNull()
		{
			Format = DateTimePickerFormat.Short;
			ShowCheckBox = true;
			Checked = false;
		}

		/// <summary>
		/// Une date est donnée
		/// </summary>
		public bool IsUsed
		{
			get { return Checked; }
			set { Checked = value; }
		}

		/// <summary>
		/// La date affichée (sans l'heure), donnée ou non
		/// </summary>
		public DateTime Date
		{
			get { return Value.Date; }
			set { Value = value; }
		}

		/// <summary>
		/// La date donnée, null sans date
		/// </summary>
		public DateTime? DateNext
		{
			get { return Checked ? Value.Date : (DateTime?)null; }
			set
			{
				if (value != null)
					Value = value.Value.Date;
				Checked = value != null;
			}
		}
	}
}
