using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Saisie d'une date dans le format FormatDate ("dd/MM" pour un jour de l'année), jamais avant DateMin
	/// </summary>
	public class AvDate : UserControl
	{
		private readonly DateTimePicker _Date = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };

		public AvDate()
		{
			Controls.Add(_Date);
			Height = _Date.Height;
			_Date.ValueChanged += (s, e) => OnTextChanged(e);
		}

		/// <summary>
		/// Première date permise, null sans limite
		/// </summary>
		public DateTime? DateMin
		{
			get { return _Date.MinDate == DateTimePicker.MinimumDateTime ? (DateTime?)null : _Date.MinDate; }
			set { _Date.MinDate = value ?? DateTimePicker.MinimumDateTime; }
		}

		/// <summary>
		/// Format d'affichage de la date
		/// </summary>
		public string FormatDate { get { return _Date.CustomFormat; } set { _Date.CustomFormat = value; } }

		public DateTime Date { get { return _Date.Value.Date; } set { _Date.Value = value < _Date.MinDate ? _Date.MinDate : value; } }

		/// <summary>
		/// La date, aujourd'hui quand elle n'est pas donnée
		/// </summary>
		public DateTime? NextGenDate { get { return Date; } set { Date = value ?? DateTime.Today; } }
	}
}
