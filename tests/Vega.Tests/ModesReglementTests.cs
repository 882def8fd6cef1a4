/*
 * Checks the payment-mode list and form, the blind-deposit checkbox in the list, and the
 * instalment-type list. For each test, the constructor deletes codes starting with Z and inserts
 * mode ZRES directly by SQL; the tests expect that mode to be neither editable nor deletable. Each
 * test then goes through the list's buttons and dialogs and checks the reglement table by SQL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les modes de règlement, de la liste ParamModeRegl à la fiche ParamModeReglModif, et leur remise en aveugle
	/// </summary>
	public class ModesReglementTests : FenetreListe
	{
		public ModesReglementTests()
		{
			Ihm.Sql("DELETE FROM reglement WHERE type_reg LIKE 'Z%'");
			Ihm.Sql("INSERT INTO reglement (type_reg, libelle, libellecourt, flag) VALUES ('ZRES', 'ZZTEST RESERVE', 'RES', 1)");
			Ouvrir("Paramètres|Finances|Modes de règlement");
		}

		[Fact]
		public void Creer_modifier_supprimer_un_mode_carte_de_credit()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "schemaTextBoxAbrev").Text = "zcb";
				Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").Text = "ZZTEST CARTE";
				Ihm.Controle<TextBox>(f, "schemaTextBoxCourt").Text = "CB";
				Ihm.Controle<RadioButton>(f, "vRadioCarte").Checked = true;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The code typed as 'zcb' is stored upper-cased, and choosing the card option must
			// store the comportement value shown with no currency.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM reglement WHERE type_reg = 'ZCB' AND libelle = 'ZZTEST CARTE' AND comportement = 10 AND no_monnaies IS NULL"));
			Assert.Contains("ZCB", Ihm.Lignes(_Browse, 0));

			Ihm.Selectionner(_Browse, 0, "ZCB");
			Saisir("Modifier", f =>
			{
				Assert.True(Ihm.Controle<RadioButton>(f, "vRadioCarte").Checked);
				// Once created, a mode's code can no longer be edited.
				Assert.False(Ihm.Controle<TextBox>(f, "schemaTextBoxAbrev").Enabled);
				Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").Text = "ZZTEST CARTE BLEUE";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("ZZTEST CARTE BLEUE", Ihm.Sql("SELECT libelle FROM reglement WHERE type_reg = 'ZCB'"));

			Ihm.Selectionner(_Browse, 0, "ZCB");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM reglement WHERE type_reg = 'ZCB'"));
		}

		[Fact]
		public void Un_mode_reserve_ne_se_modifie_ni_ne_se_supprime()
		{
			Ihm.Selectionner(_Browse, 0, "ZRES");
			Ihm.Repondre<Form>(() => Ihm.Bouton(_Liste, "Modifier").PerformClick(), f =>
			{
				// For ZRES, Modifier opens a window without any RecordMetier control, so nothing
				// can be edited; the window is closed directly.
				Assert.DoesNotContain(f.Controls.Cast<Control>(), c => c is TemplateRecord.RecordMetier);
				f.Close();
			});
			// La suppression confirmée est refusée à son tour
			var refus = new List<string>();
			// Two boxes follow the delete click: the first, the confirmation, is answered Yes, and
			// the second, a refusal titled VEGA, is answered OK. The row's unchanged label proves
			// nothing was deleted.
			var minuteur = new Timer { Interval = 50 };
			minuteur.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
				if (f == null)
					return;
				refus.Add(f.Text);
				f.DialogResult = refus.Count == 1 ? DialogResult.Yes : DialogResult.OK;
			};
			minuteur.Start();
			Ihm.Bouton(_Liste, "Supprimer").PerformClick();
			minuteur.Dispose();
			Assert.Equal(new[] { "Suppression", "VEGA" }, refus);
			Assert.Equal("ZZTEST RESERVE", Ihm.Sql("SELECT libelle FROM reglement WHERE type_reg = 'ZRES'"));
		}

		[Fact]
		public void Un_code_deja_pris_et_un_libelle_court_vide_sont_signales_et_rien_n_est_ecrit()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "schemaTextBoxAbrev").Text = "ZRES";
				Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").Text = "ZZTEST DOUBLE";
				Ihm.Bouton(f, "OK").PerformClick();
				// A code already taken by ZRES and an empty short label are both flagged, and ZRES
				// is still the only row with that code.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "schemaTextBoxAbrev").BackColor);
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "schemaTextBoxCourt").BackColor);
				f.Close();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM reglement WHERE type_reg = 'ZRES'"));
		}

		[Fact]
		public void Cocher_la_remise_aveugle_dans_la_liste_l_ecrit()
		{
			// Ihm.Cocher toggles column 1 of the ZRES row; Attendre repeats the query until the
			// stored flag becomes true.
			Ihm.Cocher(_Browse, "ZRES", 1);
			Ihm.Attendre(() => (bool)Ihm.Sql("SELECT remiseaveugle FROM reglement WHERE type_reg = 'ZRES'"));
			// GeneListe, invoked by reflection, reloads the browse so the column is rebuilt from
			// the database; the checked state shows as a leading U+2611 ballot box.
			_Browse.GetType().GetMethod("GeneListe").Invoke(_Browse, null);
			Assert.StartsWith("\u2611", _Browse.Items.Cast<ListViewItem>().Single(i => i.Text == "ZRES").SubItems[1].Text);

			// Toggling again must write the flag back to false.
			Ihm.Cocher(_Browse, "ZRES", 1);
			Ihm.Attendre(() => !(bool)Ihm.Sql("SELECT remiseaveugle FROM reglement WHERE type_reg = 'ZRES'"));
		}

		[Fact]
		public void Creer_et_supprimer_un_type_de_reglement_echeancier()
		{
			Ihm.Sql("DELETE FROM regech WHERE libelle LIKE 'ZZTEST%'");
			// The modes list is closed before the instalment-type list is opened; Saisir and
			// _Browse then act on the new list.
			_Liste.Dispose();
			Ouvrir("Paramètres|Finances|Types de règlement échéancier");
			Saisir("Créer", f =>
			{
				// OK with an empty label flags it and keeps the form open, so the second OK, with
				// a label, saves from the same form.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "schemaTextBox").BackColor);
				Ihm.Controle<TextBox>(f, "schemaTextBox").Text = "ZZTEST LCR A 30 JOURS";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Ihm.Selectionner(_Browse, 0, "ZZTEST LCR A 30 JOURS");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM regech WHERE libelle LIKE 'ZZTEST%'"));
		}
	}
}
