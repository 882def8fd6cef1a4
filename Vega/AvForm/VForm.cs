using System;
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

		/// <summary>
		/// La fenêtre est fermée et celle qui la possède est réactivée
		/// </summary>
		public event EventHandler ApresParentReactive;

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (Owner == null)
				return;
			Owner.Activate();
			if (ApresParentReactive != null)
				ApresParentReactive(this, EventArgs.Empty);
		}
	}
}
