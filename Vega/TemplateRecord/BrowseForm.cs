using System.ComponentModel;
using System.Windows.Forms;
using AvForm;

namespace TemplateRecord
{
	/// <summary>
	/// Fenêtre de saisie autonome, avec ses bulles d'aide
	/// </summary>
	public class BrowseForm : VForm
	{
		private readonly IContainer _Composants = new Container();
		protected ToolTip vToolTip;

		public BrowseForm()
		{
			vToolTip = new ToolTip(_Composants);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Composants.Dispose();
			base.Dispose(disposing);
		}
	}
}
