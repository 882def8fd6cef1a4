/*
 * Tests the company list and form: the constructor clears ZZTEST companies, recreates a country
 * ZZFIN FRANCE with ISO code FR and keeps its key, and Remplir fills every other field around a
 * chosen name. The tests create, edit and delete a company, check that an empty name writes
 * nothing, and check that a VAT number is refused or verified before it is saved.
 */
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les sociétés, de la liste ParamSocietes à la fiche ParamSocietesModif, et la vérification de leur numéro de TVA
	/// </summary>
	public class SocietesTests : FenetreListe
	{
		private readonly long _Pays;

		public SocietesTests()
		{
			Ihm.Sql("DELETE FROM societe WHERE nom LIKE 'ZZTEST%'");
			// Companies are cleared before the country they point to through no_pays.
			Ihm.Sql("DELETE FROM pays WHERE pays = 'ZZFIN FRANCE'");
			_Pays = (long)Ihm.Sql("INSERT INTO pays (pays, iso_3166a2) VALUES ('ZZFIN FRANCE', 'FR') RETURNING no_pays");
			Ouvrir("Paramètres|Finances|Sociétés");
		}

		private void Remplir(Form f, string Nom)
		{
			Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").Text = Nom;
			Ihm.Controle<TextBox>(f, "vTextBoxAdr1").Text = "1 RUE DE LA PAIX";
			Ihm.Controle<TextBox>(f, "vTextBoxCP").Text = "75002";
			Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "PARIS";
			// The country is chosen by its key through ChoixNo, and the form later shows it by
			// name.
			Ihm.Controle<AvRechFile>(f, "avPays1").ChoixNo = _Pays;
			Ihm.Controle<TextBox>(f, "vTextBoxSiret").Text = "40483304800022";
		}

		[Fact]
		public void Creer_modifier_supprimer_une_societe()
		{
			Saisir("Créer", f =>
			{
				Remplir(f, "ZZTEST SOCIETE");
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM societe WHERE nom = 'ZZTEST SOCIETE' AND adresse1 = '1 RUE DE LA PAIX' AND no_pays = @p0 AND siret = '40483304800022'", _Pays));

			Ihm.Selectionner(_Browse, 0, "Zztest societe");
			Saisir("Modifier", f =>
			{
				Assert.Equal("ZZFIN FRANCE", Ihm.Controle<AvRechFile>(f, "avPays1").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "LYON";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("LYON", Ihm.Sql("SELECT ville FROM societe WHERE nom = 'ZZTEST SOCIETE'"));

			Ihm.Selectionner(_Browse, 0, "Zztest societe");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM societe WHERE nom LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Une_societe_sans_nom_est_signalee_et_rien_n_est_ecrit()
		{
			Saisir("Créer", f =>
			{
				// An empty name with every other field filled isolates the name check; the address
				// then proves no row was written.
				Remplir(f, "");
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").BackColor);
				f.Close();
			});
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM societe WHERE adresse1 = '1 RUE DE LA PAIX'"));
		}

		[Fact]
		public void Un_numero_de_TVA_faux_est_refuse_et_un_juste_est_verifie_puis_enregistre()
		{
			Saisir("Créer", f =>
			{
				Remplir(f, "ZZTEST TVA");
				var tva = Ihm.Controle<TextBox>(f, "schemaTextBoxTVAIntra");
				tva.Text = "FR 12 404833048";
				Ihm.Bouton(f, "OK").PerformClick();
				// The wrong number is flagged on its own box and the company is not written, while
				// the form stays open.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, tva.BackColor);
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM societe WHERE nom = 'ZZTEST TVA'"));

				tva.Text = "FR 83 404833048";
				// The right number brings up a verification dialog with the asserted title; once
				// it is closed, the number is found stored as typed.
				Ihm.Repondre<Form>(() => Ihm.Bouton(f, "OK").PerformClick(), m =>
				{
					Assert.Equal("Vérification du numéro de TVA Intracommunautaire", m.Text);
					m.Close();
				});
			});
			Assert.Equal("FR 83 404833048", Ihm.Sql("SELECT tva_intra FROM societe WHERE nom = 'ZZTEST TVA'"));
		}
	}
}
