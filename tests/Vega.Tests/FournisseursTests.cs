/*
 * Drives the supplier list and its edit form through the real Windows Forms controls, then checks
 * each save directly in the database through Ihm.Sql. Every test row is named with the ZZTEST
 * prefix, so the constructor can wipe leftovers before the menu entry is opened. The first test
 * deletes what it made; the second leaves its row for the next run's cleanup.
 */
using System.Windows.Forms;
using AvForm;
using piu_GestionStock.Metier.BaseSetup;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les fournisseurs, de la liste ParamFournisseurs à la fiche ParamFournisseursModif
	/// </summary>
	public class FournisseursTests : FenetreListe
	{
		public FournisseursTests()
		{
			// Runs before Ouvrir so the list loads without rows from an earlier, possibly failed,
			// run.
			Ihm.Sql("DELETE FROM fournisseur WHERE nom LIKE 'ZZTEST%'");
			Ouvrir("Paramètres|Fournisseurs et marques|Fournisseurs");
		}

		[Fact]
		public void Creer_modifier_supprimer_un_fournisseur()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").Text = "ZZTEST FOURNISSEUR";
				Ihm.Controle<TextBox>(f, "vTextBoxCodeCompta").Text = "401ZZ";
				Ihm.Controle<TextBox>(f, "vGLN").Text = "3012345678901";
				Ihm.Controle<TextBox>(f, "vSiret").Text = "12345678901234";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownMult").Value = 2.5m;
				Ihm.Controle<ComboBox>(f, "avComboBoxEnum1").SelectedItem = MetierFournisseur.GDefectueux.Non;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// PostgreSQL returns count(*) as a bigint, boxed as long, so Assert.Equal on object
			// only matches 1L; the test expects the Non choice to be stored as 1.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM fournisseur WHERE nom = 'ZZTEST FOURNISSEUR' AND code_compta = '401ZZ' AND mult = 2.5 AND gdefectueux = 1"));
			Assert.Contains("ZZTEST FOURNISSEUR", Ihm.Lignes(_Browse, 0));

			Ihm.Selectionner(_Browse, 0, "ZZTEST FOURNISSEUR");
			Saisir("Modifier", f =>
			{
				Assert.Equal(2.5m, Ihm.Controle<NumericUpDown>(f, "vNumericUpDownMult").Value);
				Assert.Equal(MetierFournisseur.GDefectueux.Non, Ihm.Controle<ComboBox>(f, "avComboBoxEnum1").SelectedItem);
				Assert.Equal("3012345678901", Ihm.Controle<TextBox>(f, "vGLN").Text);
				Assert.Equal("12345678901234", Ihm.Controle<TextBox>(f, "vSiret").Text);
				Ihm.Controle<NumericUpDown>(f, "vFranco").Value = 300m;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM fournisseur WHERE nom = 'ZZTEST FOURNISSEUR' AND franco = 300 AND code_compta = '401ZZ' AND gln = '3012345678901' AND siret = '12345678901234'"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST FOURNISSEUR");
			// Deleting asks for confirmation; RepondreOui clicks the button, answers Yes to the
			// modal window it opens, and fails if none appears.
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM fournisseur WHERE nom LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Sans_nom_rien_n_est_ecrit_et_l_affiliation_demande_confirmation()
		{
			Saisir("Créer", f =>
			{
				var ok = Ihm.Bouton(f, "OK");
				ok.PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").BackColor);
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM fournisseur WHERE nom LIKE 'ZZTEST%' OR nom = ''"));

				Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").Text = "ZZTEST AFFILIE";
				Ihm.Controle<CheckBox>(f, "vAffiliation").Checked = true;
				// With affiliation checked, OK opens a question: answering Cancel must leave the
				// table untouched, while No, tried next, still lets the supplier be written.
				Ihm.Repondre<Form>(ok.PerformClick, question => question.DialogResult = DialogResult.Cancel);
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM fournisseur WHERE nom LIKE 'ZZTEST%'"));
				Ihm.Repondre<Form>(ok.PerformClick, question => question.DialogResult = DialogResult.No);
			});
			// Checked after the form has closed: the No answer saved the row with affiliation
			// true.
			Assert.Equal(true, Ihm.Sql("SELECT affiliation FROM fournisseur WHERE nom = 'ZZTEST AFFILIE'"));
		}
	}
}
