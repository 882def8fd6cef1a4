using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Date facultative : la case dit si une date est saisie (IsUsed), la date n'est modifiable que cochée
	/// </summary>
	public class AvDateNull : UserControl
	{
		private readonly CheckBox _Case = new CheckBox { Dock = DockStyle.Left, Width = 18 };
		private readonly DateTimePicker _Date = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, Enabled = false };

		public AvDateNull()
		{
			Controls.Add(_Date);
			Controls.Add(_Case);
			Height = 22;
			_Case.CheckedChanged += (s, e) => _Date.Enabled = _Case.Checked;
		}

		/// <summary>
		/// Une date est saisie
		/// </summary>
		public bool IsUsed
		{
			get { return _Case.Checked; }
			set { _Case.Checked = value; }
		}

		/// <summary>
		/// La date saisie (sans l'heure)
		/// </summary>
		public DateTime Date
		{
			get { return _Date.Value.Date; }
			set { _Date.Value = value; }
		}
	}
}
