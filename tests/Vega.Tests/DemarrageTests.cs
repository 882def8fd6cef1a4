/*
 * Starts the main VEGABoite window from the test assembly's folder and checks that the BaseSetup
 * plug-in is loaded. It also checks that the first submenu of Paramètres lists exactly Pays then
 * Codes postaux, and that opening the Pays path returns a visible ParamPays form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseSetup;
using VEGABoite;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Le démarrage de VEGABoite, son menu des plug-ins et --open
	/// </summary>
	public class DemarrageTests
	{
		[Fact]
		public void Le_menu_liste_les_entrees_de_BaseSetup_et_open_ouvre_les_pays()
		{
			Ihm.Sql("SELECT 1");
			using (var principale = new FenetrePrincipale(Path.GetDirectoryName(typeof(DemarrageTests).Assembly.Location)))
			{
				principale.Show();
				Assert.Contains(principale.Plugins, p => p.Name == "BaseSetup");
				var entites = (ToolStripMenuItem)((ToolStripMenuItem)principale.Menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "&Paramètres")).DropDownItems[0];
				Assert.Equal(new[] { "&Pays", "&Codes postaux" }, entites.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

				using (Form fenetre = principale.Ouvrir("Paramètres|Entités|Pays"))
				{
					Assert.IsType<ParamPays>(fenetre);
					Assert.True(fenetre.Visible);
				}
			}
		}
	}
}
