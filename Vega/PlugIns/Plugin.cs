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
	/// Une entrée de plug-in ; son titre sépare les niveaux de menu par des '|'
	/// </summary>
	public abstract class PluginEntry
	{
		protected PluginEntry(string Title)
		{
			this.Title = Title;
		}

		public string Title { get; private set; }

		public Plugin ParentPlugin { get; internal set; }

		public override string ToString()
		{
			return Title.Replace("&", "");
		}
	}
}
