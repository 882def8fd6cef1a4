/*
 * Lists vouchers LEFT JOINed to their currency and client, so vouchers without either still show.
 * Create and modify open separate forms, and the Type column shows the description of the
 * TType_Bon code instead of the number.
 */
using System;
using Browse;
using Listes;
using LoadResources;
using TemplateObjet;
using Templates;

namespace GestionVte.Bons
{
	/// <summary>
	/// Liste des bons : Créer ouvre la création de bons en série (CreationBons), Modifier la fiche du bon (ModifBons)
	/// </summary>
	public class ListeBons : ManagingWindow
	{
		public ListeBons()
		{
			Text = LoadPack.Translate("Bons");
			Intro = LoadPack.Translate("Créez ici des bons d'achat ou de réduction, en série, et modifiez-les.");
			browse.SqlAddTable = "bon AS b LEFT JOIN monnaies AS mo ON (mo.no_monnaies = b.no_monnaies) LEFT JOIN membre AS me ON (me.no_membre = b.no_membre)";
			browse.SqlChampDeReference = "b.no_bon";
			browse.TypeFormCreation = "GestionVte.Bons.CreationBons, GestionVte";
			browse.TypeFormSaisie = "GestionVte.Bons.ModifBons, GestionVte";
			// The procStyle formatter is attached to column index 1, so Type must stay second in
			// this list.
			browse.Columns.AddRange(new BColumnHeader[]
			{
				Colonne("Libellé", "b.libelle", 120),
				Colonne("Type", "b.typebon", 110),
				Colonne("Montant", "b.montant", 70),
				Colonne("%", "b.p100", 50),
				Colonne("Monnaie", "mo.nom", 70),
				Colonne("Client", "me.nom", 100),
				Colonne("Validité", "to_char(b.datevalidite, 'DD/MM/YYYY')", 80),
			});
			((BrowseColumnHeader)browse.Columns[1]).procStyle = (u, d, o) => o[0] is DBNull ? "" : EnumDescription.ReturnDescription((TType_Bon)Convert.ToInt16(o[0]));
		}

		/// <summary>
		/// Builds a column with a translated title, its SQL expression and a width.
		/// </summary>
		private static BrowseColumnHeader Colonne(string Titre, string ChampSQL, int Largeur)
		{
			return new BrowseColumnHeader { Text = LoadPack.Translate(Titre), ChampSQL = ChampSQL, Width = Largeur };
		}
	}
}
