using System.Windows.Forms;
using piu_Systeme.Parametre;
using VegaControl.Templates;

namespace Parametrage
{
	/// <summary>
	/// Réglage d'un ensemble de paramètres (ceux d'un magasin ou d'un profil) : chaque paramètre est une ligne de la grille
	/// </summary>
	public class ParamsUsers : UserControl
	{
		private readonly PropertyGrid _Grille = new PropertyGrid { Name = "vGrilleParams", Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

		public ParamsUsers()
		{
			Controls.Add(_Grille);
		}

		/// <summary>
		/// Bouton qui applique les paramètres à la session en cours, null sans ce bouton
		/// </summary>
		public VButtonTemplate ButtonTemplateApply { get; set; }

		/// <summary>
		/// Affiche les paramètres ; ils sont modifiés en place
		/// </summary>
		public void Chargement(MetierParametre Parametres)
		{
			_Grille.SelectedObject = Parametres.LocalComportement;
		}
	}
}
