using System;
using System.ComponentModel;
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
		protected VTooltip vToolTip;
		private readonly IContainer _ComposantsVForm = new Container();

		public VForm()
		{
			StartPosition = FormStartPosition.CenterParent;
			KeyPreview = true;
			vToolTip = new VTooltip(_ComposantsVForm);
		}

		/// <summary>
		/// La fenêtre ouverte par ShowOwned est fermée et sa fenêtre parente est de nouveau active
		/// </summary>
		public event EventHandler ApresParentReactive;

		/// <summary>
		/// Ouvre la fenêtre au-dessus de sa fenêtre parente, inactive jusqu'à sa fermeture ;
		/// ApresParentReactive est alors levé
		/// </summary>
		public void ShowOwned(Form Parent)
		{
			ShowDialog(Parent);
			if (ApresParentReactive != null)
				ApresParentReactive(this, EventArgs.Empty);
		}

		/// <summary>
		/// Ouvre la fenêtre au-dessus de sa propriétaire (Owner)
		/// </summary>
		public void ShowOwned()
		{
			ShowOwned(Owner);
		}

		/// <summary>
		/// Ferme la fenêtre sans rien lui demander, dès que possible (même pendant son chargement)
		/// </summary>
		public void Kill()
		{
			ForceClose = true;
			if (IsHandleCreated)
				BeginInvoke((Action)Close);
			else
				Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_ComposantsVForm.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// L'entrée de plug-in qui a ouvert la fenêtre (null pour une fenêtre fille)
		/// </summary>
		public PlugIns.PluginEntry PluginEntry { get; set; }

		/// <summary>
		/// La fenêtre se ferme sans rien demander
		/// </summary>
		public bool ForceClose { get; set; }
	}
}
