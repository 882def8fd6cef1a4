using System.Collections.Concurrent;

namespace TemplateObjet.Core
{
	/// <summary>
	/// Compteurs d'utilisation des fonctions du programme
	/// </summary>
	public class MetricsManager
	{
		private readonly ConcurrentDictionary<string, long> _Usages = new ConcurrentDictionary<string, long>();

		/// <summary>
		/// Les compteurs de l'application
		/// </summary>
		public static MetricsManager App { get; } = new MetricsManager();

		/// <summary>
		/// Compte une utilisation
		/// </summary>
		/// <param name="Cle">Fonction utilisée</param>
		/// <param name="Compter">false pour enregistrer la fonction sans compter d'utilisation</param>
		public void AddUsage(string Cle, bool Compter)
		{
			_Usages.AddOrUpdate(Cle, Compter ? 1 : 0, (k, n) => Compter ? n + 1 : n);
		}
	}
}
