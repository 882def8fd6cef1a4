using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Fenêtre de VEGA
	/// </summary>
	public class VForm : ThemeForm
	{
		public VForm()
		{
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
		}
	}
}
