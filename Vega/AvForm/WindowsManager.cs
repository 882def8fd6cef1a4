using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Les fenêtres du programme : la fenêtre principale est la première ouverte (celle du programme hôte)
	/// </summary>
	public class WindowsManager
	{
		public static WindowsManager Manager { get; } = new WindowsManager();

		public Form MainWindow
		{
			get { return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null; }
		}
	}
}
