using System.ComponentModel;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Bulles d'aide des contrôles d'une fenêtre
	/// </summary>
	public class VTooltip : ToolTip
	{
		public VTooltip()
		{
		}

		public VTooltip(IContainer Conteneur) : base(Conteneur)
		{
		}
	}
}
