using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Adds nothing to the WinForms Panel: its body neither adds nor overrides anything.
	/// </summary>
	public class VPanel : Panel
	{
	}
}
