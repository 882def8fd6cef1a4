using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Saisie d'une date
	/// </summary>
	public class AvDate : DateTimePicker
	{
		public AvDate()
		{
			Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// La date choisie, sans heure
		/// </summary>
		public DateTime Date
		{
			get { return Value.Date; }
			set { Value = value.Date; }
		}

		/// <summary>
		/// Format d'affichage de la date ("dd/MM" pour un jour de l'année)
		/// </summary>
		public string FormatDate
		{
			get { return CustomFormat; }
			set
			{
				CustomFormat = value;
				Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
			}
		}

		/// <summary>
		/// La date, aujourd'hui quand elle n'est pas donnée
		/// </summary>
		public DateTime? NextGenDate
		{
			get { return Date; }
			set { Date = value ?? DateTime.Today; }
		}

		/// <summary>
		/// Date la plus ancienne acceptée, null sans limite
		/// </summary>
		public DateTime? DateMin
		{
			get { return MinDate == DateTimePicker.MinimumDateTime ? (DateTime?)null : MinDate; }
			set { MinDate = value ?? DateTimePicker.MinimumDateTime; }
		}
	}
}
