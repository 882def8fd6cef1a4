/*
 * Tests profile groups: three zztest profiles are inserted directly, then a group is created with
 * two of them and two rights, reopened and renamed. A second test edits a system distribution
 * list, where only the members may change and the administrator stays a member. Rows are checked
 * by SQL after each save.
 */
using System.Linq;
using System.Windows.Forms;
using AvControl;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les groupes de profils (ParamGroupeProfils) et les listes de diffusion système, dans la fiche ParamGroupeProfilsModif
	/// </summary>
	public class GroupesProfilsTests : FenetreListe
	{
		public GroupesProfilsTests()
		{
			// User names use a lowercase prefix and group names an uppercase one, so each delete
			// matches its own case.
			Ihm.Sql("DELETE FROM profil WHERE utilisateur LIKE 'zztest%'");
			Ihm.Sql("DELETE FROM groupe_profils WHERE groupname LIKE 'ZZTEST%'");
			// Stored in lowercase, yet the form lists them with a capital first letter, which is
			// the text the tests look for.
			Ihm.Sql("INSERT INTO profil (utilisateur) VALUES ('zztest vendeur1'), ('zztest vendeur2'), ('zztest autre')");
		}

		private static CheckedListBox Droits(Control Fiche)
		{
			// Single throws unless the rights control holds exactly one check list.
			return Ihm.Controle<UserRightsControl>(Fiche, "userRightsControl1").Controls.OfType<CheckedListBox>().Single();
		}

		[Fact]
		public void Creer_un_groupe_avec_ses_membres_et_ses_droits()
		{
			Ouvrir("Paramètres|Utilisateurs|Groupes de profils");
			Saisir("Créer", f =>
			{
				var nom = Ihm.Controle<TextBox>(f, "schemaTextBoxGroupName");
				// Presses OK with no name first, to see the name box marked before it is filled
				// in.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, nom.BackColor);
				nom.Text = "ZZTEST VENDEURS";
				ProfilsTests.Cocher(f, "browse", "Zztest vendeur1");
				ProfilsTests.Cocher(f, "browse", "Zztest vendeur2");
				var droits = Droits(f);
				// FindIndex returns -1 when no right has that text, and SetItemChecked then
				// throws, so a missing right fails the test here.
				droits.SetItemChecked(droits.Items.Cast<object>().ToList().FindIndex(d => d.ToString() == "CREATE"), true);
				droits.SetItemChecked(droits.Items.Cast<object>().ToList().FindIndex(d => d.ToString() == "DELETE"), true);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The checked rights are stored as a single comma-separated text.
			Assert.Equal("CREATE,DELETE", Ihm.Sql("SELECT rights FROM groupe_profils WHERE groupname = 'ZZTEST VENDEURS'"));
			Assert.Equal(2L, Ihm.Sql("SELECT count(*) FROM groupe_profils_composition JOIN groupe_profils USING (no_groupe_profils) JOIN profil USING (no_profil) " +
									"WHERE groupname = 'ZZTEST VENDEURS' AND utilisateur IN ('zztest vendeur1', 'zztest vendeur2')"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST VENDEURS");
			Saisir("Modifier", f =>
			{
				Assert.True(ProfilsTests.Coche(f, "browse", "Zztest vendeur2"));
				Assert.False(ProfilsTests.Coche(f, "browse", "Zztest autre"));
				Assert.Equal(new[] { "CREATE", "DELETE" }, Droits(f).CheckedItems.Cast<object>().Select(d => d.ToString()));
				Ihm.Controle<TextBox>(f, "schemaTextBoxGroupName").Text = "ZZTEST VENTE";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Renaming keeps the rights.
			Assert.Equal("CREATE,DELETE", Ihm.Sql("SELECT rights FROM groupe_profils WHERE groupname = 'ZZTEST VENTE'"));
		}

		[Fact]
		public void Une_liste_systeme_ne_change_que_ses_membres_et_garde_l_administrateur()
		{
			Ouvrir("Paramètres|Utilisateurs|Listes de diffusion système");
			// The list shows "Alertes de réplication", while the row's groupname is Replication.
			Ihm.Selectionner(_Browse, 0, "Alertes de réplication");
			Saisir("Modifier", f =>
			{
				var nom = Ihm.Controle<TextBox>(f, "schemaTextBoxGroupName");
				Assert.False(nom.Enabled);
				Assert.Equal("Alertes de réplication", nom.Text);
				// Any rights control found must lack a parent or a grandparent, so none is shown
				// inside the form.
				Assert.Empty(f.Controls.Find("userRightsControl1", true).Where(c => c.Parent != null && c.Parent.Parent != null));
				ProfilsTests.Cocher(f, "browse", "Zztest vendeur1");
				// Unchecks the administrator directly; the next line expects the form to have
				// checked it again.
				Ihm.Controle<ListView>(f, "browse").Items.Cast<ListViewItem>().Single(i => i.Text == "Administrateur").Checked = false;
				Assert.True(ProfilsTests.Coche(f, "browse", "Administrateur"));
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The system list's rights stay "*".
			Assert.Equal("*", Ihm.Sql("SELECT rights FROM groupe_profils WHERE groupname = 'Replication'"));
			// Two members: the added profile and the kept administrator.
			Assert.Equal(2L, Ihm.Sql("SELECT count(*) FROM groupe_profils_composition JOIN groupe_profils USING (no_groupe_profils) JOIN profil USING (no_profil) " +
									"WHERE groupname = 'Replication' AND utilisateur IN ('zztest vendeur1', 'Administrateur')"));
		}
	}
}
