using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Minuterie d'une fenêtre VEGA
	/// </summary>
	public class VTimer : Timer
	{
	}
}
