using System.Drawing;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Menu contextuel ; ses éléments (VMenuItem) portent une barre de couleur ColorBar à gauche
	/// </summary>
	public class VContextMenu : ContextMenu
	{
		public Color ColorBar { get; set; } = SystemColors.Highlight;

		/// <summary>Icône du menu</summary>
		public Image IconMenu { get; set; }
	}
}
