using Browse;
using Listes;
using LoadResources;
using Templates;

namespace Clients
{
	/// <summary>
	/// Les clients : leur liste, d'où ils se créent et se modifient par leur fiche ClientsModif
	/// </summary>
	public class ListeClients : ManagingWindow
	{
		public ListeClients()
		{
			Text = LoadPack.Translate("Clients");
			Intro = LoadPack.Translate("Les fiches des clients : leurs coordonnées, leur magasin, leur carte de fidélité et leurs listes de diffusion.");
			Width = 800;
			browse.FullRowSelect = true;
			browse.SqlAddTable = "membre m LEFT JOIN adresses a ON (a.no_membre = m.no_membre)";
			browse.SqlChampDeReference = "m.no_membre";
			browse.TypeFormSaisie = "Clients.ClientsModif, Clients";
			browse.Columns.AddRange(new BColumnHeader[]
			{
				new BrowseColumnHeader { Text = LoadPack.Translate("Nom"), ChampSQL = "m.nom", Width = 180 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Prénom"), ChampSQL = "m.prenom", Width = 140 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Code postal"), ChampSQL = "a.code_postal", Width = 90 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Ville"), ChampSQL = "a.ville", Width = 170 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Portable"), ChampSQL = "m.tel1", Width = 110 },
			});
			// Une fiche ouverte de la liste n'a pas de carte lue : son code client se calcule, ou se saisit (OptionClient.SaisieCodeBarre)
			browse.EventCreation += (s, e) => e.BrowseContext = new object[] { "0", "", "" };
		}
	}
}
