using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Fenêtre de VEGA
	/// </summary>
	public class VForm : Form
	{
		public VForm()
		{
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
		}
	}
}
