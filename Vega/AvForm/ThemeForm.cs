using System.Windows.Forms;

namespace AvForm
{
	/// <summary>
	/// Fenêtre au thème de VEGA ; NomDeSauveGarde est le nom sous lequel les réglages de l'utilisateur
	/// pour cette fenêtre sont gardés (Parametre.CurrentUser.ConfortParams)
	/// </summary>
	public class ThemeForm : Form
	{
		private string _NomDeSauveGarde;

		public string NomDeSauveGarde
		{
			get { return string.IsNullOrEmpty(_NomDeSauveGarde) ? GetType().FullName : _NomDeSauveGarde; }
			set { _NomDeSauveGarde = value; }
		}
	}
}
