using System.Collections.Generic;
using System.Linq;
using piu_Systeme.Parametre;

namespace PlugIns
{
	/// <summary>
	/// Les plug-ins chargés par le programme hôte
	/// </summary>
	public class PluginManager
	{
		private readonly List<Plugin> _Plugins = new List<Plugin>();

		/// <summary>
		/// Le gestionnaire du programme
		/// </summary>
		public static PluginManager DefaultManager { get; } = new PluginManager();

		public IList<Plugin> Plugins { get { return _Plugins; } }

		/// <summary>
		/// Prend en charge le plug-in
		/// </summary>
		public void Ajouter(Plugin Plugin)
		{
			Plugin.Manager = this;
			_Plugins.Add(Plugin);
		}

		/// <summary>
		/// Les entrées de tous les plug-ins
		/// </summary>
		public List<PluginEntry> GetAllEntries()
		{
			return _Plugins.SelectMany(p => p.Entries).ToList();
		}

		/// <summary>
		/// Donne aux plug-ins les paramètres qui viennent d'être chargés
		/// </summary>
		public void ApplyOptions(MetierParametre Parametres)
		{
			foreach (Plugin p in _Plugins)
				p.SetParamsList(Parametres.Set);
		}
	}
}
