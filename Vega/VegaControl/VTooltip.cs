using System.ComponentModel;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Bulle d'aide des contrôles VEGA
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
