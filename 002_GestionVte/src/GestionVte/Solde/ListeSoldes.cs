using Browse;
using Listes;
using LoadResources;
using Templates;

namespace GestionVte.Solde
{
	/// <summary>
	/// Liste des plans de soldes ou de promotions : Créer et Modifier ouvrent le plan (PlanSolde)
	/// </summary>
	public class ListeSoldes : ManagingWindow
	{
		public ListeSoldes()
		{
			Text = LoadPack.Translate("Plans de soldes ou de promotions");
			Intro = LoadPack.Translate("Créez ici vos plans de soldes ou de promotions et saisissez leurs prix.");
			browse.SqlAddTable = "soldeentete AS s";
			browse.SqlChampDeReference = "s.no_soldeentete";
			browse.TypeFormSaisie = "GestionVte.Solde.PlanSolde, GestionVte";
			browse.Columns.AddRange(new BColumnHeader[]
			{
				new BrowseColumnHeader { Text = LoadPack.Translate("Plan"), ChampSQL = "s.libelle", Width = 200 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Début"), ChampSQL = "to_char(s.datedebut, 'DD/MM/YYYY')", Width = 80 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Fin"), ChampSQL = "to_char(s.datefin, 'DD/MM/YYYY')", Width = 80 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Prix"), ChampSQL = "(SELECT count(*) FROM soldeprix AS p WHERE p.no_soldeentete = s.no_soldeentete)", Width = 60 },
			});
			// Un plan se supprime avec ses prix par la base, pas par une fiche
			vButtonDelete.Visible = false;
		}
	}
}
