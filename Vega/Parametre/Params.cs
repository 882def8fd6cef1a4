using System.ComponentModel;

namespace Parametre
{
	/// <summary>
	/// Paramètres du programme en cours
	/// </summary>
	public static class Params
	{
		/// <summary>
		/// Le code s'exécute dans le concepteur de fenêtres, pas dans le programme
		/// </summary>
		public static bool DesignMode
		{
			get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
		}
	}
}
