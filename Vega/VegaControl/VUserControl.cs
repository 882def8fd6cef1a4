using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Contrôle composé de VEGA
	/// </summary>
	public class VUserControl : UserControl
	{
	}
}
