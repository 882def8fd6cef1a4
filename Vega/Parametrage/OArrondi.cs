/*
 * Edits a MetierSolde's rounding step and direction through two controls. DataLoaded copies the
 * values from the business object into the controls, and PrepareData writes them back. DataLoaded
 * must run first, because PrepareData uses _Metier without checking it for null.
 */
using System;
using System.Drawing;
using piu_GestionStock.Metier.Mouvement;
using LoadResources;
using TemplateRecord.Block;
using VegaControl;

namespace Parametrage
{
	/// <summary>
	/// Bloc de l'arrondi des prix soldés ou promotionnels calculés d'un plan (MetierSolde) : son pas et son sens
	/// </summary>
	public class OArrondi : VUserControl, IBlock
	{
		private MetierSolde _Metier;
		private readonly VNumericUpDown vArrondi = new VNumericUpDown { Name = "vArrondi", DecimalPlaces = 2, Minimum = 0.01m, Maximum = 100m, Increment = 0.01m, Location = new Point(150, 12), Width = 100 };
		private readonly AvComboBoxEnum vSens = new AvComboBoxEnum { Name = "vSens", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new Point(150, 42), Width = 150 };

		public OArrondi()
		{
			// The enum is named by its assembly-qualified type name, with '+' marking the nested
			// type.
			vSens.Enumeration = "piu_GestionStock.Metier.Mouvement.MetierSolde+SensArrondi, Vega";
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Arrondir au pas de"), Location = new Point(8, 14), Width = 140 });
			Controls.Add(vArrondi);
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Sens de l'arrondi"), Location = new Point(8, 44), Width = 140 });
			Controls.Add(vSens);
		}

		/// <summary>
		/// Le bloc ne change le métier qu'à PrepareData
		/// </summary>
		public event EventHandler MetierChanged { add { } remove { } }

		public void DataLoaded(object Metier)
		{
			_Metier = (MetierSolde)Metier;
			// A stored step of 0 becomes 0.01, because NumericUpDown throws when given a value
			// below its Minimum.
			vArrondi.Value = Math.Max(vArrondi.Minimum, _Metier.GetArrondi());
			vSens.SelectedItem = _Metier.GetSensArrondi();
		}

		public void PrepareData()
		{
			_Metier.SetArrondi(vArrondi.Value);
			// SelectedItem is unboxed to SensArrondi, so it must hold a value of that enum.
			_Metier.SetSensArrondi((MetierSolde.SensArrondi)vSens.SelectedItem);
		}

		public bool ShowError(int Erreur)
		{
			// Returns false for every error code, so this block never claims an error as its own.
			return false;
		}
	}
}
