/*
 * Registers the BaseSetup module with the plugin host through a name, a priority and an array of
 * entries that open the parameter forms. Menu paths are built from translated segments joined by
 * "|", grouped under Paramètres into entities, suppliers and brands, finance, labels, users,
 * articles and stores. Level, grid and category entries carry a placeholder label and get a
 * ReloadTitle handler through Titre. Each handler reads the current user's local settings and
 * yields the configured name, or a bare separator when that level is switched off (-1).
 */
using System.Windows.Forms;

using AvForm;
using AvForm.FormFlottante;
using LoadResources;
using PlugIns;

namespace BaseSetup
{
	//Cette classe représente le point d'entrée de l'application dans VEGABoite(AVPlugIns.dll) quand celle la charge une librairie de type "BaseSetup". Elle contient le code
	//qui va déclencher les actions qui vont ouvrir les fenêtres et plus
	public class PlugInfos: Plugin
	{
		
		#region Implementation
		
		/// <summary>
		/// Returns a fixed constant to the host, and nothing else in this class reads it.
		/// </summary>
		protected override int GetPriority()
		{
			return 7000;
		}
		
		protected override string GetName()
		{
			// Returns a fixed literal that matches the library kind named in the class comment.
			return "BaseSetup";
		}

		protected override PluginEntry[] GetEntries()
		{
			// Each prefix ends with "|", so appending a label gives a full path. For example,
			// titre plus the translated "&Pays" gives "&Paramètres|&Entités|&Pays" when the
			// translations leave the words as they are. Segments are translated one by one, so the
			// separators never pass through LoadPack.Translate.
			string titre = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Entités") + "|";
			string achats = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Fournisseurs et marques") + "|";
			string finances = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("F&inances") + "|";
			string etiquettes = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("É&tiquettes") + "|";
			string utilisateurs = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Utilisateurs") + "|";
			string articles = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Articles") + "|";
			string magasins = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("Ma&gasins") + "|";
			// The first argument repeats across entries (three use "paramMagasin", four
			// "imprimer", eight "paramNiveau"), so nothing in this array depends on it being
			// unique. TabFormPluginEntry items take a first type followed by one or more record
			// form types and carry no menu path. The Titre entries use untranslated placeholder
			// labels such as "Niveau1" and take their title from the attached handler.
			return new PluginEntry[]
			{
				new VFormPluginEntry("paramPays", titre + LoadPack.Translate("&Pays"), "", typeof(ParamPays)),
				new VFormPluginEntry("paramCodePostal", titre + LoadPack.Translate("&Codes postaux"), "", typeof(ParamCP)),
				new VFormPluginEntry("paramMarque", achats + LoadPack.Translate("&Marques"), "", typeof(ParamMarques)),
				new VFormPluginEntry("paramFournisseur", achats + LoadPack.Translate("&Fournisseurs"), "", typeof(ParamFournisseurs)),
				new VFormPluginEntry("paramContactFournisseur", achats + LoadPack.Translate("Contacts f&ournisseurs"), "", typeof(ParamContactFourn)),
				new VFormPluginEntry("paramContactMarque", achats + LoadPack.Translate("Contacts m&arques"), "", typeof(ParamContactMarque)),
				new VFormPluginEntry("paramModReg", finances + LoadPack.Translate("&Modes de règlement"), "", typeof(ParamModeRegl)),
				new VFormPluginEntry("paramRegEch", finances + LoadPack.Translate("&Types de règlement échéancier"), "", typeof(ParamTypeReglEcheancier)),
				new VFormPluginEntry("paramSociete", finances + LoadPack.Translate("&Sociétés"), "", typeof(ParamSocietes)),
				new VFormPluginEntry("paramBanque", finances + LoadPack.Translate("&Banques"), "", typeof(ParamBanque)),
				new VFormPluginEntry("paramCompteBanque", finances + LoadPack.Translate("&Comptes bancaires"), "", typeof(ParamCompteBanque)),
				new VFormPluginEntry("paramCompta", finances + LoadPack.Translate("Comptes de c&omptabilité"), "", typeof(ParamCompta)),
				new VFormPluginEntry("paramJournal", finances + LoadPack.Translate("&Journaux de comptabilité"), "", typeof(ParamJournal)),
				new VFormPluginEntry("paramParite", finances + LoadPack.Translate("Mo&nnaies et parités"), "", typeof(ParamMonnaies)),
				new VFormPluginEntry("paramMonnaies", finances + LoadPack.Translate("T&axes"), "", typeof(ParamTaxes)),
				new VFormPluginEntry("paramRFS", articles + LoadPack.Translate("&Classification"), "", typeof(ParamRFS)),
				new VFormPluginEntry("paramGroupesMagasins", magasins + LoadPack.Translate("&Groupes de magasins"), "", typeof(ParamGroupesMagasins)),
				new VFormPluginEntry("paramMagasin", magasins + LoadPack.Translate("&Magasins"), "", typeof(ParamMagasins)),
				new VFormPluginEntry("paramMagasin", magasins + LoadPack.Translate("Magasins crédités (&c)"), "", typeof(ParamMagasinsc)),
				new VFormPluginEntry("paramMagasin", magasins + LoadPack.Translate("Magasins débités (&d)"), "", typeof(ParamMagasinsd)),
				new VFormPluginEntry("paramMail", magasins + LoadPack.Translate("&Tickets par e-mail"), "", typeof(ParamMail)),
				new VFormPluginEntry("paramVendeur", magasins + LoadPack.Translate("&Vendeurs"), "", typeof(ParamVendeurs)),
				new TabFormPluginEntry(typeof(GestionContacts), typeof(ParamMarquesModif), typeof(ParamFournisseursModif)),
				new TabFormPluginEntry(typeof(GestionFournisseurs), typeof(ParamMarquesModif)),
				new TabFormPluginEntry(typeof(GestionMarques), typeof(ParamFournisseursModif)),
				new VFormPluginEntry("paramEtiquette", etiquettes + LoadPack.Translate("&Formats d'étiquettes"), "", typeof(ParamEtiquettes)),
				new VFormPluginEntry("imprimer", etiquettes + LoadPack.Translate("Etiquettes de &zone"), "", typeof(EtiquettesZone)),
				new VFormPluginEntry("imprimer", etiquettes + LoadPack.Translate("QR-Code des &tickets"), "", typeof(EtiquettesTicket)),
				new VFormPluginEntry("imprimer", etiquettes + LoadPack.Translate("QR-Code des &magasins"), "", typeof(EtiquettesMagasin)),
				new VFormPluginEntry("imprimer", etiquettes + LoadPack.Translate("Etiquettes de &référence"), "", typeof(EtiquettesCodeGuid)),
				new VFormPluginEntry("paramProfils", utilisateurs + LoadPack.Translate("&Profils"), "", typeof(ParamProfils)),
				new VFormPluginEntry("paramGroupeProfils", utilisateurs + LoadPack.Translate("&Groupes de profils"), "", typeof(ParamGroupeProfils)),
				new VFormPluginEntry("paramListesDiffusionSysteme", utilisateurs + LoadPack.Translate("&Listes de diffusion système"), "", typeof(ParamListesDiffusionSysteme)),
				new VFormPluginEntry("paramCliDiffusion", LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Clients") + "|" + LoadPack.Translate("Listes de &diffusion"), "", typeof(ParamCliDiffusion)),
				new TabFormPluginEntry(typeof(Profils.VTabPageGroupes), typeof(ParamProfilsModif)),
				new TabFormPluginEntry(typeof(Profils.VTabPageListesDiffusion), typeof(ParamProfilsModif)),
				new VFormPluginEntry("paramGrillesTailles", articles + LoadPack.Translate("&Grilles de tailles"), "", typeof(ParamGT)),
				new VFormPluginEntry("paramGroupeTailles", articles + LoadPack.Translate("&Colis"), "", typeof(ParamGestionColis)),
				new VFormPluginEntry("paramGrillesTailles", articles + LoadPack.Translate("Grilles de &quantités"), "", typeof(ParamGestionQtes)),
				Titre(new VFormPluginEntry("paramNiveau", articles + "Niveau1", "", typeof(ParamNiveau1)), ReloadTitleNiveau1),
				Titre(new VFormPluginEntry("paramNiveau", articles + "Niveau2", "", typeof(ParamNiveau2)), ReloadTitleNiveau2),
				Titre(new VFormPluginEntry("paramNiveau", articles + "Niveau3", "", typeof(ParamNiveau3)), ReloadTitleNiveau3),
				Titre(new VFormPluginEntry("paramNiveau", articles + "Niveau4", "", typeof(ParamNiveau4)), ReloadTitleNiveau4),
				Titre(new VFormPluginEntry("paramNiveau", articles + "GNiveau1", "", typeof(AideSaisie.GrilleNiveau1)), ReloadTitleGNiveau1),
				Titre(new VFormPluginEntry("paramNiveau", articles + "GNiveau2", "", typeof(AideSaisie.GrilleNiveau2)), ReloadTitleGNiveau2),
				Titre(new VFormPluginEntry("paramNiveau", articles + "GNiveau3", "", typeof(AideSaisie.GrilleNiveau3)), ReloadTitleGNiveau3),
				Titre(new VFormPluginEntry("paramNiveau", articles + "GNiveau4", "", typeof(AideSaisie.GrilleNiveau4)), ReloadTitleGNiveau4),
				Titre(new VFormPluginEntry("paramCategorie", articles + "Categorie1", "", typeof(ParamCategorie1)), ReloadTitleCat1),
				Titre(new VFormPluginEntry("paramCategorie", articles + "Categorie2", "", typeof(ParamCategorie2)), ReloadTitleCat2),
				Titre(new VFormPluginEntry("paramCategorie", articles + "Categorie3", "", typeof(ParamCategorie3)), ReloadTitleCat3),
				Titre(new VFormPluginEntry("paramCategorie", articles + "Categorie4", "", typeof(ParamCategorie4)), ReloadTitleCat4),
				new VFormPluginEntry("paramSaison", articles + LoadPack.Translate("&Saisons"), "", typeof(ParamSaisons)),
				new VFormPluginEntry("paramTheme", articles + LoadPack.Translate("&Mots clés"), "", typeof(ParamThemes)),
				new VFormPluginEntry("paramSaison", articles + LoadPack.Translate("C&ollections"), "", typeof(ParamCollections)),
			};
		}

		/// <summary>
		/// Attache à l'entrée le calcul de son titre
		/// </summary>
		private static PluginEntry Titre(PluginEntry Entree, PluginEntry.TReloadTitle ReloadTitle)
		{
			// Adds the handler to the entry's ReloadTitle event and returns the same entry, so the
			// call can sit inline in the array initializer. Calling it twice on one entry would
			// attach the handler twice.
			Entree.ReloadTitle += ReloadTitle;
			return Entree;
		}

		/// <summary>
		/// Every handler reads Parametre.CurrentUser when it runs, so a change to the user's
		/// settings shows the next time the title is reloaded. CurrentUser and its Params must be
		/// set by then.
		/// </summary>
		private void ReloadTitleCat1(PluginEntry Source, out string Title)
		{

			// The flag is compared with -1, written here as 0 - 1, which marks the category as
			// switched off.
			if (Parametre.CurrentUser.Params.LocalComportement.UCategorie1 == 0 - 1)
			{
				// Gives an empty string here, while categories 2 to 4 and every level and grid
				// handler give "|" in the same case.
				Title = "";
			}
			else
			{
				// Otherwise the title is the name the user configured for category 1.
				Title = Parametre.CurrentUser.Params.LocalComportement.Categorie1;
			}
		}
		
		/// <summary>
		/// Category 2 follows the same rule with UCategorie2 and Categorie2.
		/// </summary>
		private void ReloadTitleCat2(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UCategorie2 == 0 - 1)
			{
				// A single "|" is returned when the category is off; the configured name is used
				// otherwise.
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Categorie2;
			}
		}
		
		/// <summary>
		/// Category 3 follows the same rule with UCategorie3 and Categorie3.
		/// </summary>
		private void ReloadTitleCat3(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UCategorie3 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Categorie3;
			}
		}
		
		/// <summary>
		/// Category 4 follows the same rule with UCategorie4 and Categorie4.
		/// </summary>
		private void ReloadTitleCat4(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UCategorie4 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Categorie4;
			}
		}
		
		/// <summary>
		/// Level handlers apply the same -1 test to UNiveauN and return the NiveauN name as it is,
		/// without the grid wording.
		/// </summary>
		private void ReloadTitleNiveau1(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau1 == 0 - 1)
			{
				// A bare separator stands in for the title while level 1 is switched off.
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Niveau1;
			}
		}
		
		/// <summary>
		/// Level 2 follows the same rule with UNiveau2 and Niveau2.
		/// </summary>
		private void ReloadTitleNiveau2(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau2 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Niveau2;
			}
		}
		
		/// <summary>
		/// Level 3 follows the same rule with UNiveau3 and Niveau3.
		/// </summary>
		private void ReloadTitleNiveau3(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau3 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Niveau3;
			}
		}
		
		/// <summary>
		/// Level 4 follows the same rule with UNiveau4 and Niveau4.
		/// </summary>
		private void ReloadTitleNiveau4(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau4 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Niveau4;
			}
		}

		/// <summary>
		/// Grid titles test the same UNiveauN flag as the level titles, so a level and its grid
		/// entry are switched on or off together.
		/// </summary>
		private void ReloadTitleGNiveau1(PluginEntry Source, out string Title)
		{
			
			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau1 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				// Wraps the level name in the grid wording. For example, a Niveau1 of Couleur
				// gives &Grille de "Couleur" when the format is used as written, with & marking
				// the menu access key.
				Title = LoadPack.StringFormat("&Grille de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
			}
		}
		
		/// <summary>
		/// Grid 2 follows the grid 1 rule with UNiveau2 and Niveau2.
		/// </summary>
		private void ReloadTitleGNiveau2(PluginEntry Source, out string Title)
		{
			
			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau2 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = LoadPack.StringFormat("&Grille de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau2);
			}
		}
		
		/// <summary>
		/// Grid 3 follows the grid 1 rule with UNiveau3 and Niveau3.
		/// </summary>
		private void ReloadTitleGNiveau3(PluginEntry Source, out string Title)
		{
			
			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau3 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = LoadPack.StringFormat("&Grille de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau3);
			}
		}

		/// <summary>
		/// Grid 4 follows the grid 1 rule with UNiveau4 and Niveau4.
		/// </summary>
		private void ReloadTitleGNiveau4(PluginEntry Source, out string Title)
		{
			
			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau4 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = LoadPack.StringFormat("&Grille de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau4);
			}
		}
		#endregion
		
	}
}
