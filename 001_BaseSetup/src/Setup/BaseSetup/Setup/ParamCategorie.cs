/*
 * Shows a list window for one of four category tables, built on ManagingWindow. The designer sets
 * up a five-column grid read from aliased SQL fields. Each subclass points that grid at its own
 * categoryN table through SetHandledCategorySpecifics, which runs after InitializeComponent and
 * again on each UpdateIU, so the subclass settings are always applied last.
 */
using Browse;
using Listes;
using LoadResources;
using Parametre;
using System.Drawing;
using System.Windows.Forms;
using Templates;
using TemplateObjet;

namespace BaseSetup
{
	public partial class ParamCategorie : ManagingWindow
	{
		#region constructeur
		public ParamCategorie()
		{
			InitializeComponent();
			// Runs after InitializeComponent so its values replace designer defaults such as the
			// plain categorie1 table and GUID.
			SetHandledCategorySpecifics();
		}
		#endregion

		#region Overrides
		public override void UpdateIU(UserConfort UserConfort)
		{
			// In design mode neither the refresh nor the hook runs, so the designer defaults stay
			// visible.
			if (Params.DesignMode) return;

			base.UpdateIU(UserConfort);
			// Re-run after the base refresh so the category name and query settings are written
			// back on top of it.
			SetHandledCategorySpecifics();
		}
		#endregion

		#region Méthodes "Virtuel" (géré dérivée)
		/// <summary>
		/// Empty here, so a plain ParamCategorie keeps the designer settings for categorie1.
		/// </summary>
		protected virtual void SetHandledCategorySpecifics()
		{
		}
		#endregion

	}


	#region Categorie1
	public class ParamCategorie1 : ParamCategorie
	{
		protected override void SetHandledCategorySpecifics()
		{
			// The category name comes from the current user's LocalComportement settings and fills
			// the same sentence for both the label and Intro.
			vLabelTxt.Text = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie1);
			Intro = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie1);
			// The aliases c, tax, s, e and gt must match the columns' ChampSQL fields and the
			// c.libelle filter; the LEFT JOINs keep categories that have no linked tax group,
			// season, tag or size grid.
			browse.SqlAddTable = "categorie1 AS c LEFT JOIN groupe_taxe AS tax ON (c.no_groupe_taxe = tax.no_groupe_taxe) LEFT JOIN saison AS s ON (c.no_saison = s.no_saison) LEFT JOIN etiquette AS e ON (c.no_etiquette = e.no_etiquette) LEFT JOIN grille_taille AS gt ON (c.no_grille_taille = gt.no_grille_taille)";
			browse.SqlChampDeReference = "no_categorie1";
			// Edit form given as "Type,Assembly".
			browse.TypeFormSaisie = "BaseSetup.ParamCategorie1Modif,BaseSetup";
			browse.GuidBrowse = "{4A77F88F-222A-4219-A1D6-D0611B813EEF}";
		}
	}
	#endregion

	#region Categorie2
	/// <summary>
	/// Same pattern, bound to categorie2 and its own edit form and GUID.
	/// </summary>
	public class ParamCategorie2 : ParamCategorie
	{
		protected override void SetHandledCategorySpecifics()
		{
			vLabelTxt.Text = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie2);
			Intro = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie2);
			browse.SqlAddTable = "categorie2 AS c LEFT JOIN groupe_taxe AS tax ON (c.no_groupe_taxe = tax.no_groupe_taxe) LEFT JOIN saison AS s ON (c.no_saison = s.no_saison) LEFT JOIN etiquette AS e ON (c.no_etiquette = e.no_etiquette) LEFT JOIN grille_taille AS gt ON (c.no_grille_taille = gt.no_grille_taille)";
			browse.SqlChampDeReference = "no_categorie2";
			browse.TypeFormSaisie = "BaseSetup.ParamCategorie2Modif,BaseSetup";
			browse.GuidBrowse = "{38F813D5-9FE9-479C-947A-CDE0BA923C73}";
		}
	}
	#endregion

	#region Categorie3
	/// <summary>
	/// Same pattern for categorie3.
	/// </summary>
	public class ParamCategorie3 : ParamCategorie
	{
		protected override void SetHandledCategorySpecifics()
		{
			vLabelTxt.Text = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie3);
			Intro = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie3);
			browse.SqlAddTable = "categorie3 AS c LEFT JOIN groupe_taxe AS tax ON (c.no_groupe_taxe = tax.no_groupe_taxe) LEFT JOIN saison AS s ON (c.no_saison = s.no_saison) LEFT JOIN etiquette AS e ON (c.no_etiquette = e.no_etiquette) LEFT JOIN grille_taille AS gt ON (c.no_grille_taille = gt.no_grille_taille)";
			browse.SqlChampDeReference = "no_categorie3";
			browse.TypeFormSaisie = "BaseSetup.ParamCategorie3Modif,BaseSetup";
			browse.GuidBrowse = "{2C35F8A1-AC29-40EE-8F13-5B03A61F5D0E}";
		}
	}

	#endregion

	#region Categorie4
	/// <summary>
	/// Same pattern for categorie4.
	/// </summary>
	public class ParamCategorie4 : ParamCategorie
	{
		protected override void SetHandledCategorySpecifics()
		{
			vLabelTxt.Text = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie4);
			Intro = LoadPack.StringFormat("Gérer ici les catégories '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Categorie4);
			browse.SqlAddTable = "categorie4 AS c LEFT JOIN groupe_taxe AS tax ON (c.no_groupe_taxe = tax.no_groupe_taxe) LEFT JOIN saison AS s ON (c.no_saison = s.no_saison) LEFT JOIN etiquette AS e ON (c.no_etiquette = e.no_etiquette) LEFT JOIN grille_taille AS gt ON (c.no_grille_taille = gt.no_grille_taille)";
			browse.SqlChampDeReference = "no_categorie4";
			browse.TypeFormSaisie = "BaseSetup.ParamCategorie4Modif,BaseSetup";
			browse.GuidBrowse = "{C546DFD2-6270-4315-B61A-F65F9CC85391}";
		}
	}

	#endregion
}
