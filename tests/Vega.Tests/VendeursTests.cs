/*
 * Tests the seller screens against the database. The constructor and Dispose both remove ZZTEST
 * sellers and the shop test data. The constructor then creates the shop ZZTEST BOUTIQUE and opens
 * the seller list. One test creates a seller linked to that shop, edits it, deactivates it and
 * deletes it. The other checks that a missing name or a taken code is flagged and that nothing is
 * written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les vendeurs, de la liste ParamVendeurs à la saisie ParamVendeursModif
	/// </summary>
	public class VendeursTests : FenetreListe, IDisposable
	{
		/// <summary>
		/// The class re-implements IDisposable, so disposal calls this method; it runs the base
		/// cleanup first, then removes the test rows.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
			Ihm.Sql("DELETE FROM vendeur WHERE nom LIKE 'ZZTEST%'");
			DonneesMagasins.Nettoyer();
		}

		public VendeursTests()
		{
			Ihm.Sql("DELETE FROM vendeur WHERE nom LIKE 'ZZTEST%'");
			DonneesMagasins.Nettoyer();
			DonneesMagasins.Creer("ZZTEST BOUTIQUE");
			Ouvrir("Paramètres|Magasins|Vendeurs");
		}

		[Fact]
		public void Creer_lier_modifier_supprimer_un_vendeur()
		{
			// The form should suggest the highest existing code plus one, or 1 when the table is
			// empty.
			int code = System.Convert.ToInt32(Ihm.Sql("SELECT COALESCE(MAX(code_vendeur), 0) + 1 FROM vendeur"));
			Saisir("Créer", f =>
			{
				Assert.Equal(code, (int)Ihm.Controle<NumericUpDown>(f, "vNumericUpDownCodeVendeur").Value);
				Ihm.Controle<TextBox>(f, "vTextBoxNom").Text = "ZZTEST DUPONT";
				Ihm.Controle<TextBox>(f, "vTextBoxPrenom").Text = "Paul";
				Ihm.Controle<CheckBox>(f, "vCheckBoxMagLink").Checked = true;
				// The shop search control holds a single TextBox, and typing the shop's name there
				// selects it.
				Ihm.Controle<AvRechFile>(f, "avSimpleMag1").Controls.OfType<TextBox>().Single().Text = "ZZTEST BOUTIQUE";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM vendeur v JOIN magasin m USING (no_magasin) WHERE v.nom = 'ZZTEST DUPONT' AND v.prenom = 'Paul' " +
									"AND m.nom = 'ZZTEST BOUTIQUE' AND v.code_vendeur = @p0 AND NOT v.desactiver", code));
			Assert.Contains("ZZTEST DUPONT", Ihm.Lignes(_Browse, 1));

			Ihm.Selectionner(_Browse, 1, "ZZTEST DUPONT");
			Saisir("Modifier", f =>
			{
				// The code cannot be changed once the seller exists.
				Assert.False(Ihm.Controle<NumericUpDown>(f, "vNumericUpDownCodeVendeur").Enabled);
				Assert.Equal("ZZTEST BOUTIQUE", Ihm.Controle<AvRechFile>(f, "avSimpleMag1").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "LYON";
				// Clearing Actif is stored as desactiver set to true, as checked below.
				Ihm.Controle<CheckBox>(f, "vCheckActif").Checked = false;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM vendeur WHERE nom = 'ZZTEST DUPONT' AND ville = 'LYON' AND desactiver"));

			Ihm.Selectionner(_Browse, 1, "ZZTEST DUPONT");
			// Answers yes to the delete confirmation.
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM vendeur WHERE nom LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Un_vendeur_sans_nom_ou_au_code_pris_est_signale_et_rien_n_est_ecrit()
		{
			Ihm.Sql("INSERT INTO vendeur (code_vendeur, nom) VALUES (9999, 'ZZTEST PRIS')");
			// Total row count taken before the attempt, compared after it to show that nothing was
			// inserted.
			long avant = (long)Ihm.Sql("SELECT count(*) FROM vendeur");
			Saisir("Créer", f =>
			{
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownCodeVendeur").Value = 9999;
				Ihm.Bouton(f, "OK").PerformClick();
				// The name is left empty and 9999 is taken, so both fields are flagged.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxNom").BackColor);
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<NumericUpDown>(f, "vNumericUpDownCodeVendeur").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM vendeur"));
		}
	}
}
