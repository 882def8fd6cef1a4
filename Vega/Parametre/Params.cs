using System.ComponentModel;
using System.Windows.Forms;
using TemplateObjet.ParamsControl;

namespace Parametre
{
	/// <summary>
	/// Paramètres du programme en cours
	/// </summary>
	public static class Params
	{
		private static readonly ParamsSet _Set = new ParamsSet();

		/// <summary>
		/// L'ensemble des paramètres transmis aux plug-ins
		/// </summary>
		public static ParamsSet Set { get { return _Set; } }

		/// <summary>
		/// Le code s'exécute dans le concepteur de fenêtres, pas dans le programme
		/// </summary>
		public static bool DesignMode
		{
			get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
		}

		/// <summary>
		/// Redessine les fenêtres ouvertes avec le thème des paramètres de l'utilisateur
		/// </summary>
		public static void AppliquerTheme()
		{
			foreach (Form f in Application.OpenForms)
				f.Invalidate(true);
		}
	}
}
