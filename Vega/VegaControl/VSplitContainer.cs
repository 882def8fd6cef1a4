using System.Windows.Forms;

namespace VegaControl
{
	public class VSplitContainer : SplitContainer
	{
	}
}
