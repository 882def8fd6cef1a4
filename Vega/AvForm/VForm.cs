using System;
using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Fenêtre de VEGA
	/// </summary>
	public class VForm : ThemeForm
	{
		/// <summary>
		/// Bulles d'aide des contrôles
		/// </summary>
		protected ToolTip vToolTip = new ToolTip();

		public VForm()
		{
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
		}

		/// <summary>
		/// La fenêtre ouverte par ShowOwned s'est fermée et sa fenêtre parente est réactivée
		/// </summary>
		public event EventHandler ApresParentReactive;

		/// <summary>
		/// Ouvre la fenêtre au-dessus de sa fenêtre parente, qui reste inactive jusqu'à sa fermeture ;
		/// ApresParentReactive est alors levé
		/// </summary>
		public void ShowOwned(Form Parent)
		{
			if (Parent != null)
				Parent.Enabled = false;
			FormClosed += (s, e) =>
			{
				if (Parent != null)
				{
					Parent.Enabled = true;
					Parent.Activate();
				}
				OnApresParentReactive();
			};
			Show(Parent);
		}

		/// <summary>
		/// Ouvre la fenêtre sans parent
		/// </summary>
		public void ShowOwned()
		{
			ShowOwned(null);
		}

		protected void OnApresParentReactive()
		{
			if (ApresParentReactive != null)
				ApresParentReactive(this, EventArgs.Empty);
		}

		/// <summary>
		/// Ferme la fenêtre sans rien lui demander, dès que possible (même pendant son chargement)
		/// </summary>
		public void Kill()
		{
			if (IsHandleCreated)
				BeginInvoke((Action)Close);
			else
				Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				vToolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
