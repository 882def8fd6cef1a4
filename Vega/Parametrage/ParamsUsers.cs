using System.Windows.Forms;
using piu_Systeme.Parametre;
using VegaControl.Templates;

namespace Parametrage
{
	/// <summary>
	/// Réglage des paramètres d'un utilisateur ou d'un profil : la grille modifie directement ceux qui sont chargés
	/// </summary>
	public class ParamsUsers : UserControl
	{
		private readonly PropertyGrid _Grille = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

		public ParamsUsers()
		{
			Controls.Add(_Grille);
		}

		/// <summary>
		/// Bouton qui applique les paramètres à la session, null quand ils sont enregistrés avec leur fiche
		/// </summary>
		public VButtonTemplate ButtonTemplateApply { get; set; }

		/// <summary>
		/// Montre les paramètres à régler
		/// </summary>
		public void Chargement(MetierParametre Parametres)
		{
			_Grille.SelectedObject = Parametres.LocalComportement;
		}
	}
}
