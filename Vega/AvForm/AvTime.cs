using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Saisie d'une heure (heures, minutes, secondes)
	/// </summary>
	public class AvTime : UserControl
	{
		private readonly DateTimePicker _Heure = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Time, ShowUpDown = true };

		public AvTime()
		{
			Controls.Add(_Heure);
			Height = _Heure.Height;
		}

		/// <summary>
		/// Heure la plus tôt admise, null pour aucune
		/// </summary>
		public DateTime? TimeMin { get; set; }

		/// <summary>
		/// L'heure saisie (à la date du jour de sa saisie)
		/// </summary>
		public DateTime Time
		{
			get { return _Heure.Value; }
			set { _Heure.Value = TimeMin != null && value.TimeOfDay < TimeMin.Value.TimeOfDay ? value.Date + TimeMin.Value.TimeOfDay : value; }
		}
	}
}
