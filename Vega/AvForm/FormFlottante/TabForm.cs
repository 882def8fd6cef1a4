using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AvForm.FormFlottante
{
	/// <summary>
	/// Onglet d'une fiche, placé dans son ConteneurTabForm : la fiche lui publie son contexte (elle-même)
	/// par ContextControlChanged. Titre est le titre de l'onglet, FormWidth / FormHeight sa taille propre.
	/// </summary>
	public class TabForm : UserControl
	{
		protected ToolTip vToolTip;

		public TabForm()
		{
			vToolTip = new ToolTip(Composants);
		}

		private readonly IContainer Composants = new Container();

		public string Titre { get; set; }

		public int FormWidth { get { return Width; } set { Width = value; } }
		public int FormHeight { get { return Height; } set { Height = value; } }
		public Size FormSize { get { return Size; } set { Size = value; } }
		public Size FormMinimumSize { get { return MinimumSize; } set { MinimumSize = value; } }

		/// <summary>
		/// La fiche qui porte l'onglet a publié son contexte
		/// </summary>
		/// <param name="ContextControl">La fiche, ou un contrôle qui l'enveloppe (IBrowseRecordFormTemplateContainer)</param>
		/// <param name="IsVisible">L'onglet est présent dans la fiche</param>
		public virtual void ContextControlChanged(Control ContextControl, bool IsVisible)
		{
		}

		/// <summary>
		/// La fiche va être écrite : l'onglet lui rend ce qui y a été saisi
		/// </summary>
		public virtual void ReturnControls(Control ContextControl)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Composants.Dispose();
			base.Dispose(disposing);
		}
	}
}
