using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Adds nothing to the WinForms RadioButton: its body neither adds nor overrides anything.
	/// </summary>
	public class VRadioButton : RadioButton
	{
	}
}
