/*
 * Block applying a percentage discount in bulk to a plan. The filter component selects combination
 * keys from critmod joined with modele. Appliquer passes them with the discount to SetPrixRemise
 * inside SGBDM.Action, then shows the returned count and raises MetierChanged. PrepareData and
 * ShowError do nothing, as the change happens at once on the plan object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExtractionWindow;
using LienSGBDM;
using LoadResources;
using piu_GestionStock.Metier.Mouvement;
using TemplateRecord.Block;
using VegaControl;

namespace GestionVte.Solde
{
	/// <summary>
	/// Bloc de la saisie massive d'un plan : les déclinaisons des modèles choisis par un filtre prennent leur prix
	/// de vente diminué de la remise, arrondi comme le plan le dit
	/// </summary>
	public class BSoldeEnMasse : VUserControl, IBlock
	{
		private MetierSolde _Metier;
		private readonly FrontEndFilterComponent frontEndFilterComponent1;
		private readonly FiltersControl filtersControl1 = new FiltersControl { Name = "filtersControl1", Location = new Point(8, 40), Size = new Size(500, 160), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
		/// <summary>
		/// The discount runs from 0 to 100 percent with two decimals.
		/// </summary>
		private readonly VNumericUpDown vRemise = new VNumericUpDown { Name = "vRemise", DecimalPlaces = 2, Maximum = 100m, Location = new Point(150, 10), Width = 80 };
		private readonly VButton vAppliquer = new VButton { Name = "vAppliquer", Text = LoadPack.Translate("A&ppliquer"), Location = new Point(240, 9), Width = 90 };
		private readonly VLabel vResultat = new VLabel { Name = "vResultat", Location = new Point(340, 13), Width = 200 };

		public BSoldeEnMasse()
		{
			Size = new Size(516, 210);
			frontEndFilterComponent1 = new FrontEndFilterComponent(new Container());
			// The filter must return critmod keys; the LEFT JOIN lets filters use model columns.
			frontEndFilterComponent1.FilterQuery("SELECT c.no_critmod FROM critmod AS c LEFT JOIN modele AS m ON (m.no_modele = c.no_modele)");
			filtersControl1.ExtractComponent = frontEndFilterComponent1;
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Remise (%)"), Location = new Point(8, 12), Width = 140 });
			Controls.AddRange(new Control[] { vRemise, vAppliquer, vResultat, filtersControl1 });
			vAppliquer.Click += (s, e) => Appliquer();
		}

		public event EventHandler MetierChanged;

		private void Appliquer()
		{
			// Assigned inside the action and read in the completion callback, for example 42 gives
			// "42 prix soldés".
			int n = 0;
			// DataLoaded must have set _Metier before the button is clicked.
			SGBDM.Action(FindForm(), c => n = _Metier.SetPrixRemise(c, frontEndFilterComponent1.Extraire(c), vRemise.Value), t =>
			{
				vResultat.Text = LoadPack.StringFormat("{0} prix soldés", n);
				// Raised after the prices change, so listeners can refresh from the plan.
				if (MetierChanged != null)
					MetierChanged(this, EventArgs.Empty);
			});
		}

		public void DataLoaded(object Metier)
		{
			_Metier = (MetierSolde)Metier;
		}

		public void PrepareData()
		{
		}

		public bool ShowError(int Erreur)
		{
			return false;
		}
	}
}
