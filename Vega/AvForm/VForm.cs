using System.Windows.Forms;
using VegaControl;

namespace AvForm
{
	/// <summary>
	/// Fenêtre de VEGA
	/// </summary>
	public class VForm : ThemeForm
	{
		/// <summary>
		/// Bulles d'aide des contrôles de la fenêtre
		/// </summary>
		protected VTooltip vToolTip = new VTooltip();

		public VForm()
		{
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
		}

		/// <summary>
		/// Affiche la fenêtre au-dessus de sa propriétaire (Owner), qui attend sa fermeture
		/// </summary>
		public void ShowOwned()
		{
			ShowDialog(Owner);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				vToolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
