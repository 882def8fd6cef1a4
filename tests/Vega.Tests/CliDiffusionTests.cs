/*
 * Tests creating, editing, deleting and validating client mailing lists through the FenetreListe
 * helpers. The constructor removes ZZTEST lists and opens the screen. The channel combo index is
 * checked against the canal column in the database and the text shown in the list.
 */
using System.Windows.Forms;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les listes de diffusion des clients, de ParamCliDiffusion à ParamCliDiffusionModif
	/// </summary>
	public class CliDiffusionTests : FenetreListe
	{
		public CliDiffusionTests()
		{
			Ihm.Sql("DELETE FROM clidiffusion WHERE libelle LIKE 'ZZTEST%'");
			Ouvrir("Paramètres|Clients|Listes de diffusion");
		}

		[Fact]
		public void Creer_modifier_supprimer_une_liste()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST NEWSLETTER";
				// Index 2 is expected to be saved as canal 2 and shown as SMS; index 1 later gives
				// canal 1.
				Ihm.Controle<ComboBox>(f, "avComboBoxEnum1").SelectedIndex = 2;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(2, Ihm.Sql("SELECT canal FROM clidiffusion WHERE libelle = 'ZZTEST NEWSLETTER'"));
			Assert.Contains("SMS", Ihm.Lignes(_Browse, 1));

			Ihm.Selectionner(_Browse, 0, "ZZTEST NEWSLETTER");
			Saisir("Modifier", f =>
			{
				Assert.Equal("SMS", Ihm.Controle<ComboBox>(f, "avComboBoxEnum1").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST PROMOS";
				Ihm.Controle<ComboBox>(f, "avComboBoxEnum1").SelectedIndex = 1;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1, Ihm.Sql("SELECT canal FROM clidiffusion WHERE libelle = 'ZZTEST PROMOS'"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST PROMOS");
			// RepondreOui answers yes to the deletion confirmation.
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM clidiffusion WHERE libelle LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Un_libelle_vide_ou_deja_pris_est_signale_et_rien_n_est_ecrit()
		{
			Ihm.Sql("INSERT INTO clidiffusion (libelle) VALUES ('ZZTEST PRISE')");
			// The total row count before and after proves nothing was written.
			long avant = (long)Ihm.Sql("SELECT count(*) FROM clidiffusion");
			Saisir("Créer", f =>
			{
				var libelle = Ihm.Controle<TextBox>(f, "vTextBoxLibelle");
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);
				// A name differing only in case from an existing list is still rejected, so the
				// uniqueness check ignores case.
				libelle.Text = "zztest prise";
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);
				// Closing the form here leaves without saving.
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM clidiffusion"));
		}
	}
}
