namespace PlugIns
{
	/// <summary>
	/// Point d'entrée d'une librairie chargée par VEGABoite : son nom, sa priorité et ses entrées de menu
	/// </summary>
	public abstract class Plugin
	{
		protected virtual int GetPriority()
		{
			return 0;
		}

		protected abstract string GetName();

		/// <summary>
		/// Reçoit les paramètres optionnels de la librairie ; le socle n'en garde aucun
		/// </summary>
		public virtual void SetParamsList(TemplateObjet.ParamsControl.ParamsSet Params)
		{
		}

		protected virtual PluginEntry[] GetEntries()
		{
			return new PluginEntry[0];
		}

		public string Name { get { return GetName(); } }

		/// <summary>
		/// Le gestionnaire qui a chargé le plug-in
		/// </summary>
		public PluginManager Manager { get; internal set; }

		/// <summary>
		/// Ordre du plug-in dans le menu, le plus fort d'abord
		/// </summary>
		public int Priority { get { return GetPriority(); } }

		/// <summary>
		/// Les entrées du plug-in, rattachées à lui
		/// </summary>
		public PluginEntry[] Entries
		{
			get
			{
				PluginEntry[] res = GetEntries();
				foreach (PluginEntry e in res)
					e.ParentPlugin = this;
				return res;
			}
		}
	}

	/// <summary>
	/// Une entrée de plug-in ; son titre sépare les niveaux de menu par des '|'.
	/// ReloadTitle, s'il est donné, calcule le dernier niveau du titre ; un dernier niveau vide cache l'entrée.
	/// </summary>
	public abstract class PluginEntry
	{
		public delegate void TReloadTitle(PluginEntry Source, out string Title);

		private readonly string _Title;

		protected PluginEntry(string Title)
		{
			_Title = Title;
		}

		/// <summary>
		/// Calcule le dernier niveau du titre, d'après les paramètres de l'utilisateur
		/// </summary>
		public event TReloadTitle ReloadTitle;

		public string Title
		{
			get
			{
				if (ReloadTitle == null)
					return _Title;
				string titre;
				ReloadTitle(this, out titre);
				return _Title.Substring(0, _Title.LastIndexOf('|') + 1) + titre;
			}
		}

		/// <summary>
		/// L'entrée est montrée : le dernier niveau de son titre n'est pas vide
		/// </summary>
		public bool Visible
		{
			get
			{
				string titre = Title;
				return titre.Substring(titre.LastIndexOf('|') + 1) != "";
			}
		}

		public Plugin ParentPlugin { get; internal set; }

		/// <summary>
		/// L'entrée se lance seule (elle peut être le programme de démarrage d'un profil)
		/// </summary>
		public virtual bool IsDirectLaunchable()
		{
			return false;
		}

		public override string ToString()
		{
			return Title.Replace("&", "");
		}
	}
}
