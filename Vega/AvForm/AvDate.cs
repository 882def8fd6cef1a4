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
		/// Date la plus ancienne acceptée, null sans limite
		/// </summary>
		public DateTime? DateMin
		{
			get { return MinDate == DateTimePicker.MinimumDateTime ? (DateTime?)null : MinDate; }
			set { MinDate = value ?? DateTimePicker.MinimumDateTime; }
		}
	}
}
