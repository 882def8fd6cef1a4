using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Saisie d'une date facultative : la case dit si une date est donnée
	/// </summary>
	public class AvDateNull : UserControl
	{
		private readonly DateTimePicker _Date = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };

		public AvDateNull()
		{
			Controls.Add(_Date);
			Height = _Date.Height;
		}

		/// <summary>
		/// Une date est donnée
		/// </summary>
		public bool IsUsed { get { return _Date.Checked; } set { _Date.Checked = value; } }

		public DateTime Date { get { return _Date.Value; } set { _Date.Value = value; } }
	}
}
