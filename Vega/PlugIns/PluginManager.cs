using System.Collections.Generic;
using piu_Systeme.Parametre;

namespace PlugIns
{
	/// <summary>
	/// Les plug-ins chargés par le programme hôte, et leurs entrées
	/// </summary>
	public class PluginManager
	{
		private readonly List<Plugin> _Plugins = new List<Plugin>();
		private readonly List<PluginEntry> _Entrees = new List<PluginEntry>();

		/// <summary>
		/// Le gestionnaire du programme hôte
		/// </summary>
		public static PluginManager DefaultManager { get; set; } = new PluginManager();

		/// <summary>
		/// Charge le plug-in et retient ses entrées
		/// </summary>
		public void Add(Plugin Plugin)
		{
			Plugin.Manager = this;
			_Plugins.Add(Plugin);
			_Entrees.AddRange(Plugin.Entries);
		}

		/// <summary>
		/// Les entrées de tous les plug-ins, dans une liste à part
		/// </summary>
		public List<PluginEntry> GetAllEntries()
		{
			return new List<PluginEntry>(_Entrees);
		}

		/// <summary>
		/// Applique de nouveaux paramètres à l'utilisateur et aux plug-ins
		/// </summary>
		public void ApplyOptions(MetierParametre Options)
		{
			Parametre.CurrentUser.Params = Options;
			foreach (Plugin p in _Plugins)
				p.SetParamsList(Parametre.Params.Set);
		}
	}
}
