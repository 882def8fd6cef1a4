/*
 * Drives the accounting-account and accounting-journal list windows from the VEGABoite menu, and
 * checks both how the forms behave and which rows reach cpt_compte, cpt_lie_mode_reglement and
 * cpt_journal. The constructor first removes ZZTEST, ZZCPT and Z-prefixed leftovers, then inserts
 * a company, a shop attached to it and a payment mode, whose keys the tests pick in the search
 * fields. Each test opens its list with Ouvrir and fills the creation or modification form with
 * Saisir. It then queries the database directly to confirm what was saved, and finally selects the
 * row in _Browse to change or delete it.
 */
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using RepCommon;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les comptes (ParamCompta, ParamComptaModif) et les journaux (ParamJournal, ParamJournalModif) de comptabilité
	/// </summary>
	public class ComptabiliteTests : FenetreListe
	{
		/// <summary>
		/// Keys returned by the INSERT … RETURNING statements of the constructor; xUnit builds a
		/// new instance for each test, so every test works on rows inserted just before it.
		/// </summary>
		private readonly long _Societe, _Magasin, _Reglement;

		public ComptabiliteTests()
		{
			// Cleanup comes before the inserts so leftovers from an earlier interrupted run cannot
			// collide with the new rows; the journal filter removes every journal whose code
			// starts with Z.
			Ihm.Sql("DELETE FROM cpt_compte WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM cpt_journal WHERE codejournal LIKE 'Z%'");
			// Shops are deleted ahead of the company, since the shop inserted below refers to it
			// through no_societe.
			Ihm.Sql("DELETE FROM magasin WHERE nom LIKE 'ZZCPT%'");
			Ihm.Sql("DELETE FROM societe WHERE nom = 'ZZCPT COMPTA'");
			Ihm.Sql("DELETE FROM reglement WHERE type_reg = 'ZCPT'");
			// The cast expects Ihm.Sql to hand back the single value named by RETURNING;
			// parameters are passed in order and referenced as @p0, @p1 in the SQL.
			_Societe = (long)Ihm.Sql("INSERT INTO societe (nom) VALUES ('ZZCPT COMPTA') RETURNING no_societe");
			// Code 91 and city LILLE reappear in the list text checked later as "91 - ZZCPT
			// MAGASIN (LILLE)".
			_Magasin = (long)Ihm.Sql("INSERT INTO magasin (code_magasin, nom, ville, no_societe) VALUES (91, 'ZZCPT MAGASIN', 'LILLE', @p0) RETURNING no_magasin", _Societe);
			// type_reg 'ZCPT' is the key the constructor deletes on, and it shows in the list as
			// "Zcpt".
			_Reglement = (long)Ihm.Sql("INSERT INTO reglement (type_reg, libelle, libellecourt) VALUES ('ZCPT', 'ZZTEST ESPECES', 'ESP') RETURNING no_reglement");
		}

		[Fact]
		public void Creer_modifier_supprimer_un_compte_lie_a_un_mode_de_reglement()
		{
			// Opening the menu path sets _Liste and _Browse, which Saisir and Selectionner rely
			// on.
			Ouvrir("Paramètres|Finances|Comptes de comptabilité");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vCompte").Text = "530000";
				Ihm.Controle<TextBox>(f, "slibelle").Text = "ZZTEST CAISSE";
				// Shop level with a payment-mode link: the save must store the shop key and leave
				// no_societe null, as the query below requires.
				Ihm.Controle<ComboBox>(f, "avNiveaux").SelectedItem = LienCompte.Magasin;
				Ihm.Controle<AvRechFile>(f, "avRechNiveaux").ChoixNo = _Magasin;
				Ihm.Controle<ComboBox>(f, "avLien").SelectedItem = LienCompta.Reglement;
				// Picking the payment-mode link must already preset the direction to Debit, before
				// any choice is made in avSens.
				Assert.Equal(SensCompta.Debit, Ihm.Controle<ComboBox>(f, "avSens").SelectedItem);
				// The linked payment mode is not a cpt_compte column but a row of
				// cpt_lie_mode_reglement, which is why the check joins on it.
				Ihm.Controle<AvRechFile>(f, "avLieur").ChoixNo = _Reglement;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Exactly one account must match, joined to a link row for this payment mode; lien = 5
			// and sens = 0 are the stored values the query expects for the choices above.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM cpt_compte c JOIN cpt_lie_mode_reglement l ON (l.no_compte_site = c.no_cpt_compte AND l.no_mode_reglement = @p1) " +
									"WHERE c.compte = '530000' AND c.no_magasin = @p0 AND c.no_societe IS NULL AND c.lien = 5 AND c.sens = 0", _Magasin, _Reglement));
			// Column 4 holds the label; the selected row is the one Modifier and Supprimer act on.
			Ihm.Selectionner(_Browse, 4, "ZZTEST CAISSE");
			// Columns 1, 2 and 5 show the shop, the link kind and the linked item as display text,
			// which is why the type reads "Zcpt" rather than "ZCPT".
			Assert.Contains("91 - ZZCPT MAGASIN (LILLE)", Ihm.Lignes(_Browse, 1));
			Assert.Contains("Mode de règlement", Ihm.Lignes(_Browse, 2));
			Assert.Contains("Zcpt", Ihm.Lignes(_Browse, 5));

			Saisir("Modifier", f =>
			{
				// The reopened form shows the linked payment mode by its label, so the link was
				// read back from the database.
				Assert.Equal("ZZTEST ESPECES", Ihm.Controle<AvRechFile>(f, "avLieur").Text);
				// Moving to company level with no link: the save must clear no_magasin and drop
				// the cpt_lie_mode_reglement row, which the NOT EXISTS below checks.
				Ihm.Controle<ComboBox>(f, "avNiveaux").SelectedItem = LienCompte.Societe;
				Ihm.Controle<AvRechFile>(f, "avRechNiveaux").ChoixNo = _Societe;
				Ihm.Controle<ComboBox>(f, "avLien").SelectedItem = LienCompta.Rien;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM cpt_compte c WHERE c.libelle = 'ZZTEST CAISSE' AND c.no_societe = @p0 AND c.no_magasin IS NULL AND c.lien = 0 " +
									"AND NOT EXISTS (SELECT 1 FROM cpt_lie_mode_reglement l WHERE l.no_compte_site = c.no_cpt_compte)", _Societe));

			Ihm.Selectionner(_Browse, 4, "ZZTEST CAISSE");
			// The delete click runs inside RepondreOui so the confirmation it raises gets a yes.
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			// The LIKE filter covers every test account, so zero means none is left.
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM cpt_compte WHERE libelle LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Un_compte_d_acompte_de_TVA_relie_a_une_famille_de_clients_la_choisit()
		{
			// The family is removed first so the name matches a single row when it is created
			// again.
			Ihm.Sql("DELETE FROM familleclient WHERE nom = 'ZZCPT FAMILLE'");
			long famille = (long)Ihm.Sql("INSERT INTO familleclient (nom) VALUES ('ZZCPT FAMILLE') RETURNING no_familleclient");
			Ouvrir("Paramètres|Finances|Comptes de comptabilité");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vCompte").Text = "411000";
				Ihm.Controle<TextBox>(f, "slibelle").Text = "ZZTEST CLIENTS";
				Ihm.Controle<ComboBox>(f, "avNiveaux").SelectedItem = LienCompte.Societe;
				Ihm.Controle<AvRechFile>(f, "avRechNiveaux").ChoixNo = _Societe;
				// With the tax-group link the linked-item search must stay disabled; switching to
				// client family enables it, and the test checks both states before choosing the
				// family.
				Ihm.Controle<ComboBox>(f, "avLien").SelectedItem = LienCompta.GroupeTaxe;
				Ihm.Controle<CheckBox>(f, "vTVAAcompte").Checked = true;
				Assert.False(Ihm.Controle<AvRechFile>(f, "avLieur").Enabled);
				Ihm.Controle<ComboBox>(f, "avLien").SelectedItem = LienCompta.FamilleClient;
				Assert.True(Ihm.Controle<AvRechFile>(f, "avLieur").Enabled);
				Ihm.Controle<AvRechFile>(f, "avLieur").ChoixNo = famille;
				Assert.Equal("ZZCPT FAMILLE", Ihm.Controle<AvRechFile>(f, "avLieur").Text);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// lien = 1 and no_familleclient are the stored values the query expects for the
			// client-family link; the VAT deposit box is not part of this check.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM cpt_compte WHERE compte = '411000' AND lien = 1 AND no_familleclient = @p0", famille));
		}

		[Fact]
		public void Un_compte_sans_libelle_ni_niveau_est_signale_et_rien_n_est_ecrit()
		{
			Ouvrir("Paramètres|Finances|Comptes de comptabilité");
			Saisir("Créer", f =>
			{
				// Only the account number is filled, so the OK click must keep the form open and
				// mark the missing fields instead of saving.
				Ihm.Controle<TextBox>(f, "vCompte").Text = "ZZ999";
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "slibelle").BackColor);
				// The error colour is checked on the first inner control of the search, not on the
				// AvRechFile itself.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<AvRechFile>(f, "avRechNiveaux").Controls[0].BackColor);
				// The form is closed by hand because the failed validation left it open.
				f.Close();
			});
			// Zero rows for 'ZZ999' shows the rejected form wrote nothing.
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM cpt_compte WHERE compte = 'ZZ999'"));
		}

		[Fact]
		public void Creer_modifier_supprimer_un_journal_de_caisse()
		{
			Ouvrir("Paramètres|Finances|Journaux de comptabilité");
			Saisir("Créer", f =>
			{
				// An empty submit must first flag the journal code field.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vJournal").BackColor);

				// Typed in lower case; the query below looks for 'ZCA', so the save stores the
				// code in upper case.
				Ihm.Controle<TextBox>(f, "vJournal").Text = "zca";
				Ihm.Controle<ComboBox>(f, "avType").SelectedItem = JournauxCompta.Caisse;
				Ihm.Controle<ComboBox>(f, "avNiveaux").SelectedItem = LienCompte.MAGASIN;
				Ihm.Controle<AvRechFile>(f, "avRechNiveaux").ChoixNo = _Magasin;
				// With the cash-box box checked, number 2 is expected to be stored as caisse = 2.
				Ihm.Controle<CheckBox>(f, "vCaisse").Checked = true;
				Ihm.Controle<NumericUpDown>(f, "vNumCaisse").Value = 2;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// type = 3 is the value the query expects for the Caisse journal type chosen above.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM cpt_journal WHERE codejournal = 'ZCA' AND type = 3 AND no_magasin = @p0 AND caisse = 2", _Magasin));
			Assert.Contains("Caisse", Ihm.Lignes(_Browse, 2));

			Ihm.Selectionner(_Browse, 0, "ZCA");
			Saisir("Modifier", f =>
			{
				// The reopened form reads the cash-box number 2 back.
				Assert.Equal(2, Ihm.Controle<NumericUpDown>(f, "vNumCaisse").Value);
				// Only the level changes here, yet the query below expects no_magasin null and
				// caisse = -1 once the journal is tied to the company.
				Ihm.Controle<ComboBox>(f, "avNiveaux").SelectedItem = LienCompte.SOCIETE;
				Ihm.Controle<AvRechFile>(f, "avRechNiveaux").ChoixNo = _Societe;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM cpt_journal WHERE codejournal = 'ZCA' AND no_societe = @p0 AND no_magasin IS NULL AND caisse = -1", _Societe));
			// Column 1 shows the company name in title case.
			Assert.Contains("Zzcpt Compta", Ihm.Lignes(_Browse, 1));

			Ihm.Selectionner(_Browse, 0, "ZCA");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM cpt_journal WHERE codejournal = 'ZCA'"));
		}
	}
}
