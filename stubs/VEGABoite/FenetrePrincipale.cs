// Stand-in de VEGABoite (voir Program.cs) : la fenêtre principale et son menu des plug-ins.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AvForm;
using AvForm.FormFlottante;
using PlugIns;

namespace VEGABoite
{
	/// <summary>
	/// Fenêtre principale : un menu construit à partir des entrées des plug-ins
	/// </summary>
	public class FenetrePrincipale : Form
	{
		/// <summary>
		/// Les librairies de plug-ins chargées
		/// </summary>
		public static readonly string[] Librairies = { "BaseSetup", "GestionVte", "Clients", "Mailing", "Jaldadex" };

		private readonly List<Plugin> _Plugins = new List<Plugin>();
		private readonly Dictionary<string, PluginEntry> _Entrees = new Dictionary<string, PluginEntry>(StringComparer.OrdinalIgnoreCase);
		private readonly MenuStrip _Menu = new MenuStrip();

		/// <param name="Dossier">Dossier des librairies de plug-ins</param>
		public FenetrePrincipale(string Dossier)
		{
			Text = "VEGA";
			Width = 900;
			Height = 600;
			IsMdiContainer = false;
			MainMenuStrip = _Menu;
			Controls.Add(_Menu);

			foreach (string nom in Librairies)
			{
				string fichier = Path.Combine(Dossier, nom + ".dll");
				if (!File.Exists(fichier))
					continue;
				foreach (Type t in Assembly.LoadFrom(fichier).GetTypes().Where(t => t.IsSubclassOf(typeof(Plugin)) && !t.IsAbstract))
					_Plugins.Add((Plugin)Activator.CreateInstance(t));
			}

			PluginManager.DefaultManager = new PluginManager();
			foreach (Plugin plugin in _Plugins.OrderByDescending(p => p.Priority))
				PluginManager.DefaultManager.Add(plugin);
			foreach (PluginEntry entree in PluginManager.DefaultManager.GetAllEntries())
				if (entree is TabFormPluginEntry)
					ConteneurTabForm.Enregistrer((TabFormPluginEntry)entree);
				else if (entree.Visible)
					Ajouter(entree);
		}

		/// <summary>
		/// Les plug-ins chargés
		/// </summary>
		public IList<Plugin> Plugins { get { return _Plugins; } }

		/// <summary>
		/// Le menu principal
		/// </summary>
		public new MenuStrip Menu { get { return _Menu; } }

		/// <summary>
		/// Chemin de menu de l'entrée : une tâche planifiée est rangée sous sa rubrique
		/// </summary>
		private static string Chemin(PluginEntry Entree)
		{
			var cron = Entree as PluginCronTache;
			return cron == null ? Entree.Title : cron.Categorie + "|" + Entree.Title;
		}

		private void Ajouter(PluginEntry Entree)
		{
			string[] niveaux = Chemin(Entree).Split('|');
			ToolStripItemCollection items = _Menu.Items;
			ToolStripMenuItem item = null;
			foreach (string niveau in niveaux)
			{
				item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == niveau);
				if (item == null)
				{
					item = new ToolStripMenuItem(niveau);
					items.Add(item);
				}
				items = item.DropDownItems;
			}
			item.Click += (s, e) => Ouvrir(Entree);
			_Entrees[Chemin(Entree).Replace("&", "")] = Entree;
		}

		/// <summary>
		/// Ouvre l'entrée du chemin de menu ("Paramètres|Entités|Pays", sans les &amp;)
		/// </summary>
		/// <returns>La fenêtre ouverte, ou null</returns>
		public Form Ouvrir(string Chemin)
		{
			PluginEntry entree;
			if (!_Entrees.TryGetValue(Chemin.Replace("&", ""), out entree))
			{
				MessageBox.Show(this, "Entrée de menu introuvable : " + Chemin, "VEGA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			return Ouvrir(entree);
		}

		private Form Ouvrir(PluginEntry Entree)
		{
			var cron = Entree as PluginCronTache;
			if (cron != null)
				return cron.OuvrirEditeur(this, Path.Combine(Environment.CurrentDirectory, cron.Title + ".xml"));
			var fenetre = Entree as VFormPluginEntry;
			return fenetre == null ? null : fenetre.Ouvrir(this);
		}
	}
}
