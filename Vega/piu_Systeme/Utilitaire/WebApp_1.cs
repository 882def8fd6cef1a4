using System.Windows.Forms;
using AvForm;
using LoadResources;
using Vega.PolarisMailing;

namespace piu_Systeme.Utilitaire
{
	/// <summary>
	/// Fenêtre qui montre une page d'un module de l'application web du fournisseur
	/// </summary>
	public class WebApp_1 : VForm
	{
		/// <param name="Titre">Titre de la fenêtre</param>
		/// <param name="Module">Module web montré ("mailing"...)</param>
		/// <param name="Page">Page du module, vide pour sa page d'accueil</param>
		public WebApp_1(string Titre, string Module, string Page)
		{
			Text = LoadPack.Translate(Titre);
			Control contenu = ModuleWeb.Page(Module, Page);
			contenu.Dock = DockStyle.Fill;
			Controls.Add(contenu);
		}
	}
}
