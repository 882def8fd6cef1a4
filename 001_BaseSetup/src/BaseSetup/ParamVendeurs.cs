/*
 * Lists the sellers with the name of their store, joined so a seller without a store still
 * appears, and opens ParamVendeursModif to create or edit one.
 */
using System.Drawing;

using Browse;
using IOLicence;
using Templates;

namespace BaseSetup
{
	/// <summary>
	/// Fenêtre de gestion des vendeurs.
	/// </summary>
	public class ParamVendeurs : ManagingWindow
	{
		private BrowseColumnHeader bCode;
		private BrowseColumnHeader bNom;
		private BrowseColumnHeader bPrenom;
		private BrowseColumnHeader bMagasin;
		private BrowseColumnHeader bVille;
		private BrowseColumnHeader bTel;

		public ParamVendeurs()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates bTel; the phone column gets telephone
			// formatting.
			AutoFormat.ForceFormat(bTel, FormatHeaderType.Telephone, "v");
		}

		private static BrowseColumnHeader Colonne(string ChampSQL, string Texte, int Largeur)
		{
			return new BrowseColumnHeader { ChampSQL = ChampSQL, Text = Texte, Width = Largeur, AutoGt = true, ColForeColor = Color.Black };
		}

		private void InitializeComponent()
		{
			bCode = Colonne("v.code_vendeur", "Code", 50);
			bNom = Colonne("v.nom", "Nom", 130);
			bPrenom = Colonne("v.prenom", "Prénom", 110);
			bMagasin = Colonne("m.nom", "Magasin", 120);
			bVille = Colonne("v.ville", "Ville", 100);
			bTel = Colonne("v.tel1", "Téléphone", 90);
			SuspendLayout();
			// 
			// browse
			// 
			browse.Columns.AddRange(new BrowseColumnHeader[] { bCode, bNom, bPrenom, bMagasin, bVille, bTel });
			browse.SqlAddTable = "vendeur AS v LEFT JOIN magasin AS m ON (m.no_magasin = v.no_magasin)";
			browse.SqlChampDeReference = "v.no_vendeur";
			browse.GuidBrowse = "{3C0F2A61-5E8B-4D7A-9B8E-2F6D1C4A7E05}";
			browse.TailleHeader = 20;
			browse.Tailleligne = 18;
			browse.TailleSupHeader = 20;
			browse.TypeFormSaisie = "BaseSetup.ParamVendeursModif, BaseSetup";
			vToolTip.SetToolTip(vButtonClose, "Ferme la fenêtre");
			vToolTip.SetToolTip(vButtonSelect, "Sélectionne l'élément");
			vToolTip.SetToolTip(vButtonCreate, "Crée un nouvel enregistrement");
			vToolTip.SetToolTip(vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
			vToolTip.SetToolTip(vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
			// 
			// ParamVendeurs
			// 
			ClientSize = new Size(600, 291);
			Intro = "Gérez ici les vendeurs : leur code, leurs coordonnées et le magasin auquel ils sont liés.";
			Name = "ParamVendeurs";
			Picture = "paramVendeur";
			Rights = CSTRights.None;
			Text = "Fenêtre des vendeurs";
			ResumeLayout(false);
		}
	}
}
