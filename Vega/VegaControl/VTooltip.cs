using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Bulles d'aide des contrôles d'une fenêtre
	/// </summary>
	public class VTooltip : ToolTip
	{
	}
}
