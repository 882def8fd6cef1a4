using System.Collections;
using System.ComponentModel;
using Browse;
using Listes;
using ExtractionWindow;
using LoadResources;
using piu_GestionStock.Metier.Mouvement.MetierLotPlan;

namespace GestionVte.Lot.GestionPromo
{
	/// <summary>
	/// Liste des composants d'un groupe de promotion : la quantité et le filtre des articles de chacun
	/// </summary>
	public class BrowsePromoUnite : BrowseMem<PromoUnite>
	{
		public BrowsePromoUnite(IContainer Conteneur)
		{
			Conteneur.Add(this);
			AppelLigneParLigne += (Liste, Unite, Ligne) =>
			{
				string filtre = FrontEndFilterComponent.Decrire(Unite.FiltreXML);
				Ligne.data[0].donnee = Unite.Qte + " x " + (filtre == "" ? LoadPack.Translate("tous les articles") : filtre);
				Ligne.data[1].donnee = Unite;
			};
		}

		/// <summary>
		/// Les lignes de la liste
		/// </summary>
		public new ArrayList Items
		{
			get { return new ArrayList(((System.Windows.Forms.ListView)this).Items); }
		}
	}
}
