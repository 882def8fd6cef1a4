using System;
using System.Globalization;
using System.Windows.Forms;
using VegaControl;

namespace AvTextBox
{
	/// <summary>
	/// Choix d'un mois par son nom ; Value est son numéro, 0 sans mois
	/// </summary>
	public class AvComboMonth : VComboBox
	{
		public AvComboMonth()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			Items.Add("");
			for (int m = 1; m <= 12; m++)
				Items.Add(CultureInfo.GetCultureInfo("fr-FR").DateTimeFormat.GetMonthName(m));
			SelectedIndex = 0;
		}

		public int Value
		{
			get { return Math.Max(SelectedIndex, 0); }
			set { SelectedIndex = value >= 0 && value <= 12 ? value : 0; }
		}

		/// <summary>
		/// Le mois choisi a changé
		/// </summary>
		public event EventHandler DataChanged;

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (DataChanged != null)
				DataChanged(this, e);
		}
	}
}
