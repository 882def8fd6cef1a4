using System.Windows.Forms;
using TemplateObjet.ParamsControl;

namespace Parametre
{
	/// <summary>
	/// Les paramètres de l'application
	/// </summary>
	public static class Params
	{
		private static readonly ParamsSet _Set = new ParamsSet();

		/// <summary>
		/// Tous les paramètres que l'on peut régler
		/// </summary>
		public static ParamsSet Set { get { return _Set; } }

		/// <summary>
		/// Redessine les fenêtres ouvertes avec les paramètres de l'utilisateur
		/// </summary>
		public static void AppliquerTheme()
		{
			foreach (Form f in Application.OpenForms)
				f.Refresh();
		}
	}
}
