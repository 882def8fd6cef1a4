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
		
		protected override int GetPriority()
		{
			return 7000;
		}
		
		protected override string GetName()
		{
			return "BaseSetup";
		}

		protected override PluginEntry[] GetEntries()
		{
			string titre = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Entités") + "|";
			string achats = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("&Fournisseurs et marques") + "|";
			string magasins = LoadPack.Translate("&Paramètres") + "|" + LoadPack.Translate("Ma&gasins") + "|";
			return new PluginEntry[]
			{
				new VFormPluginEntry("paramPays", titre + LoadPack.Translate("&Pays"), "", typeof(ParamPays)),
				new VFormPluginEntry("paramCodePostal", titre + LoadPack.Translate("&Codes postaux"), "", typeof(ParamCP)),
				new VFormPluginEntry("paramMarque", achats + LoadPack.Translate("&Marques"), "", typeof(ParamMarques)),
				new VFormPluginEntry("paramFournisseur", achats + LoadPack.Translate("&Fournisseurs"), "", typeof(ParamFournisseurs)),
				new VFormPluginEntry("paramContactFournisseur", achats + LoadPack.Translate("Contacts f&ournisseurs"), "", typeof(ParamContactFourn)),
				new VFormPluginEntry("paramContactMarque", achats + LoadPack.Translate("Contacts m&arques"), "", typeof(ParamContactMarque)),
				new VFormPluginEntry("paramGroupesMagasins", magasins + LoadPack.Translate("&Groupes de magasins"), "", typeof(ParamGroupesMagasins)),
				new VFormPluginEntry("paramMagasin", magasins + LoadPack.Translate("&Magasins"), "", typeof(ParamMagasins)),
				new VFormPluginEntry("paramMagasin", magasins + LoadPack.Translate("Magasins crédités (&c)"), "", typeof(ParamMagasinsc)),
				new VFormPluginEntry("paramMagasin", magasins + LoadPack.Translate("Magasins débités (&d)"), "", typeof(ParamMagasinsd)),
				new VFormPluginEntry("paramMail", magasins + LoadPack.Translate("&Tickets par e-mail"), "", typeof(ParamMail)),
				new VFormPluginEntry("paramVendeur", magasins + LoadPack.Translate("&Vendeurs"), "", typeof(ParamVendeurs)),
				new TabFormPluginEntry(typeof(GestionContacts), typeof(ParamMarquesModif), typeof(ParamFournisseursModif)),
				new TabFormPluginEntry(typeof(GestionFournisseurs), typeof(ParamMarquesModif)),
				new TabFormPluginEntry(typeof(GestionMarques), typeof(ParamFournisseursModif)),
			};
		}

		private void ReloadTitleCat1(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UCategorie1 == 0 - 1)
			{
				Title = "";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Categorie1;
			}
		}
		
		private void ReloadTitleCat2(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UCategorie2 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Categorie2;
			}
		}
		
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
		
		private void ReloadTitleNiveau1(PluginEntry Source, out string Title)
		{

			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau1 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = Parametre.CurrentUser.Params.LocalComportement.Niveau1;
			}
		}
		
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

		private void ReloadTitleGNiveau1(PluginEntry Source, out string Title)
		{
			
			if (Parametre.CurrentUser.Params.LocalComportement.UNiveau1 == 0 - 1)
			{
				Title = "|";
			}
			else
			{
				Title = LoadPack.StringFormat("&Grille de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
			}
		}
		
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
