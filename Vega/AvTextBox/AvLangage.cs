using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AvTextBox
{
	/// <summary>
	/// Choix d'une culture (langue et formats d'affichage) ; SelectedLangCode est son code IETF (fr-FR)
	/// </summary>
	public class AvLangage : UserControl
	{
		public enum AvLangageType
		{
			/// <summary>Les cultures de pays, qui portent les formats des nombres et des dates</summary>
			AvLangageNumCode,
		}

		public delegate void SelectedCultureChangedEventHandler(AvLangage Source, CultureInfo CultureSelected);

		/// <summary>
		/// La culture choisie a changé
		/// </summary>
		public event SelectedCultureChangedEventHandler SelectedCultureChanged;

		private readonly ComboBox _Liste = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "DisplayName" };

		public AvLangage()
		{
			_Liste.Items.AddRange(CultureInfo.GetCultures(CultureTypes.SpecificCultures).OrderBy(c => c.DisplayName).ToArray<object>());
			Controls.Add(_Liste);
			_Liste.SelectedIndexChanged += (s, e) =>
			{
				if (SelectedCultureChanged != null && _Liste.SelectedItem != null)
					SelectedCultureChanged(this, (CultureInfo)_Liste.SelectedItem);
			};
		}

		public AvLangageType TypeList { get; set; }

		/// <summary>
		/// Code de la culture choisie, "" sans choix
		/// </summary>
		public string SelectedLangCode
		{
			get { return _Liste.SelectedItem == null ? "" : ((CultureInfo)_Liste.SelectedItem).Name; }
			set
			{
				CultureInfo culture = _Liste.Items.Cast<CultureInfo>().FirstOrDefault(c => string.Equals(c.Name, value, StringComparison.OrdinalIgnoreCase));
				if (culture == null && !string.IsNullOrEmpty(value))
				{
					culture = CultureInfo.GetCultureInfoByIetfLanguageTag(value);
					_Liste.Items.Add(culture);
				}
				_Liste.SelectedItem = culture;
			}
		}
	}
}
