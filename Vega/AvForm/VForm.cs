using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Fenêtre de VEGA
	/// </summary>
	public class VForm : ThemeForm
	{
		public VForm()
		{
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
		}

		/// <summary>
		/// L'entrée de menu qui a ouvert la fenêtre, null pour une fenêtre ouverte par une autre
		/// </summary>
		public PlugIns.PluginEntry PluginEntry { get; set; }

		/// <summary>
		/// La fenêtre se ferme sans rien demander
		/// </summary>
		public bool ForceClose { get; set; }
	}
}
