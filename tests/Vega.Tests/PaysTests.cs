/*
 * Drives the country list and its entry form against the database: each test opens the list, fills
 * the form in the callback given to Saisir, then checks the stored row and the list text. Only
 * rows prefixed ZZTEST are touched, and the constructor clears them first so a run left halfway
 * does not skew the next.
 */
using System;
using System.Windows.Forms;
using AvForm;
using LienSGBDM;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les pays, de la liste ParamPays à la saisie ParamPaysModif
	/// </summary>
	public class PaysTests : FenetreListe
	{

		public PaysTests()
		{
			Ihm.Sql("DELETE FROM pays WHERE pays LIKE 'ZZTEST%'");
			Ouvrir("Paramètres|Entités|Pays");
		}

		[Fact]
		public void Creer_modifier_supprimer_un_pays()
		{
			// Read before the save so the later check proves queries went through the SGBDM
			// connections.
			long requetes = SGBDM.ListeConnexions.NbQueries;
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextPays").Text = "ZZTEST PAYS";
				Ihm.Controle<TextBox>(f, "vTextBoxISO3166n1").Text = "999";
				Ihm.Controle<TextBox>(f, "vTextBoxISO3166a2").Text = "ZZ";
				Ihm.Controle<TextBox>(f, "vTextBoxISO3166a3").Text = "ZZT";
				var prefixe = Ihm.Controle<TextBox>(f, "vTextPrefix");
				// Typing 33 shows +33, and that text is what prefixe_tel stores.
				prefixe.Text = "33";
				Assert.Equal("+33", prefixe.Text);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The list shows Zztest pays while the column keeps ZZTEST PAYS, so list lookups use
			// the first form and SQL the second.
			Assert.Contains("Zztest pays", Ihm.Lignes(_Browse, 0));
			Assert.Equal("+33", Ihm.Sql("SELECT prefixe_tel FROM pays WHERE pays = 'ZZTEST PAYS' AND iso_3166n1 = 999 AND iso_3166a3 = 'ZZT'"));
			Assert.True(SGBDM.ListeConnexions.NbQueries > requetes);

			Ihm.Selectionner(_Browse, 0, "Zztest pays");
			Saisir("Modifier", f =>
			{
				Assert.Equal("ZZTEST PAYS", Ihm.Controle<TextBox>(f, "vTextPays").Text);
				Ihm.Controle<TextBox>(f, "vTextProvince").Text = "Nord";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("Nord", Ihm.Sql("SELECT province FROM pays WHERE pays = 'ZZTEST PAYS'"));
			Assert.Contains("nord", Ihm.Lignes(_Browse, 1));

			Ihm.Selectionner(_Browse, 0, "Zztest pays");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM pays WHERE pays LIKE 'ZZTEST%'"));
			Assert.DoesNotContain("Zztest pays", Ihm.Lignes(_Browse, 0));
		}

		[Fact]
		public void Une_saisie_incorrecte_est_signalee_et_rien_n_est_ecrit()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vNomTaxe2").Text = "TVA";
				Ihm.Controle<TextBox>(f, "vTextBoxtel").Text = "0123";
				// A second tax name, a phone format and a non-numeric prefix must flag four boxes,
				// including the empty country and first tax names, but not the mobile box.
				Ihm.Controle<TextBox>(f, "vTextPrefix").Text = "3a";
				Ihm.Bouton(f, "OK").PerformClick();

				Assert.True(f.Visible);
				foreach (string nom in new[] { "vTextPays", "vNomTaxe1", "vTextBoxtel", "vTextPrefix" })
					Assert.True(Ihm.Controle<TextBox>(f, nom).BackColor == VCtrlHotSpot.CouleurErreur, nom);
				Assert.NotEqual(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxMobile").BackColor);

				var n1 = Ihm.Controle<TextBox>(f, "vTextBoxISO3166n1");
				// This box flags itself as soon as its text changes, before any OK.
				n1.Text = "12a";
				Assert.Equal(VCtrlHotSpot.CouleurErreur, n1.BackColor);
				Ihm.Bouton(f, "Annuler").PerformClick();
			});
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM pays WHERE nom_taxe2 = 'TVA' AND format_tel = '0123'"));
		}
	}
}
