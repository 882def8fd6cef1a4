using System;
using System.Linq;
using System.Windows.Forms;
using IOLicence;
using LoadResources;
using Parametre;
using RepGestionBase;
using TemplateObjet;

namespace PlugIns
{
	/// <summary>
	/// Entrée de plug-in qui déclare une tâche planifiée du réplicateur et l'éditeur de ses arguments
	/// </summary>
	public class PluginCronTache : PluginEntry
	{
		private readonly CSTRights[] _Rights;

		/// <param name="Title">Nom de la tâche</param>
		/// <param name="TacheType">Classe de la tâche (une CronTache)</param>
		/// <param name="ArgsEditor">Éditeur des arguments, "Espace.Classe, Assemblage" ; il reçoit le fichier XML des arguments</param>
		/// <param name="Categorie">Rubrique de la tâche</param>
		/// <param name="Rights">Droits tous nécessaires pour la configurer</param>
		public PluginCronTache(string Title, Type TacheType, string ArgsEditor, string Categorie, CSTRights[] Rights) : base(Title)
		{
			this.TacheType = TacheType;
			this.ArgsEditor = ArgsEditor;
			this.Categorie = Categorie;
			_Rights = Rights;
		}

		public Type TacheType { get; private set; }
		public string ArgsEditor { get; private set; }
		public string Categorie { get; private set; }

		/// <summary>
		/// Exécute la tâche une fois avec ses arguments
		/// </summary>
		public CronTacheRunOutArgs Executer(ContexteReplicateur ctx, string ArgsXml)
		{
			var tache = (CronTache)Activator.CreateInstance(TacheType);
			tache.LoadArgs(ArgsXml);
			return tache.Execute(ctx);
		}

		/// <summary>
		/// Ouvre l'éditeur des arguments sur leur fichier XML, si l'utilisateur en a les droits
		/// </summary>
		/// <returns>L'éditeur ouvert, ou null</returns>
		public Form OuvrirEditeur(IWin32Window Proprietaire, string Fichier)
		{
			if (!_Rights.All(CurrentUser.HasRight))
			{
				MessageBox.Show(Proprietaire, LoadPack.Translate("Vous n'avez pas les droits nécessaires pour ouvrir cette fenêtre."), ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			var editeur = (Form)Activator.CreateInstance(TypeLoader.Resoudre(ArgsEditor), Fichier);
			editeur.Show(Proprietaire);
			return editeur;
		}
	}
}
