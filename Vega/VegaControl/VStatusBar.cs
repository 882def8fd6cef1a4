/*
 * A status bar type with no behaviour added to StatusBar.
 */
using System.Windows.Forms;

namespace VegaControl
{
	public class VStatusBar : StatusBar
	{
	}
}
