/*
 * Tests the tax group screens against the database. The constructor clears leftover test rows,
 * inserts a dedicated country, opens the Taxes list and types that country into its search field.
 * The first test checks how the list shows the current rate of a group written directly in SQL. It
 * then creates a group with two dated rates through the form, using AjouterTaux, and checks the
 * stored rows. The second test checks that invalid input is coloured as an error and that nothing
 * is saved.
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
	/// Les groupes de taxe du pays choisi (ParamTaxes, ParamGroupe_TaxeModif) et leurs taux datés (avTauxTaxe, ParamTauxTaxeModif)
	/// </summary>
	public class TaxesTests : FenetreListe
	{
		private readonly long _Pays;

		public TaxesTests()
		{
			// Leftovers from an earlier run are removed before the country is inserted again under
			// the same name.
			Ihm.Sql("DELETE FROM groupe_taxe WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM pays WHERE pays = 'ZZFIN TAXES'");
			_Pays = (long)Ihm.Sql("INSERT INTO pays (pays, nom_taxe1) VALUES ('ZZFIN TAXES', 'TVA') RETURNING no_pays");
			// Both tests use code 98 for a new group, so any group already holding it is removed
			// first.
			Ihm.Sql("DELETE FROM groupe_taxe WHERE code_tva = 98");
			Ouvrir("Paramètres|Finances|Taxes");
			var pays = Ihm.Controle<AvRechFile>(_Liste, "avRechFile1");
			pays.Controls[0].Focus();
			pays.Controls[0].Text = "ZZFIN TAXES";
			_Browse.Focus();
		}

		/// <summary>
		/// Opens the rate dialog from vAdd, fills in the start date and the rate in percent, and
		/// confirms; 19.6 is stored as 0.196.
		/// </summary>
		private static void AjouterTaux(Form Groupe, DateTime Debut, decimal Taux)
		{
			// Le bouton se voit dans son cadre, sous la liste des taux
			Button ajouter = Ihm.Controle<Button>(Groupe, "vAdd");
			// Left and Top are relative to the parent, like its ClientRectangle, so this checks
			// that the button's centre lies inside its frame.
			var centre = new System.Drawing.Point(ajouter.Left + ajouter.Width / 2, ajouter.Top + ajouter.Height / 2);
			Assert.True(ajouter.Parent.ClientRectangle.Contains(centre) && !Ihm.Controle<ListView>(Groupe, "browseTauxTaxe1").Bounds.IntersectsWith(ajouter.Bounds));
			Ihm.Repondre<VForm>(() => ajouter.PerformClick(), f =>
			{
				// The label comes from the country's nom_taxe1, 'TVA'.
				Assert.Equal("taxe TVA", Ihm.Controle<Label>(f, "vLabel1").Text);
				var date = Ihm.Controle<AvDateNull>(f, "avDate1");
				date.IsUsed = true;
				date.Date = Debut;
				Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDown1").Value = Taux;
				Ihm.Bouton(f, "OK").PerformClick();
			});
		}

		[Fact]
		public void Creer_un_groupe_avec_deux_taux_dates_montre_le_taux_en_cours()
		{
			// Une liste ouverte montre le taux en cours de chaque groupe dans le pays par défaut
			long taxe = (long)Ihm.Sql("WITH g AS (INSERT INTO groupe_taxe (libelle) VALUES ('ZZTEST DEFAUT') RETURNING no_groupe_taxe) " +
									  "INSERT INTO taxe (no_groupe_taxe, no_pays) SELECT no_groupe_taxe, @p0 FROM g RETURNING no_taxe",
									  long.Parse(Parametre.CurrentUser.Params.LocalComportement.PaysDefaut));
			Ihm.Sql("INSERT INTO tauxtaxe (no_taxe, date_debut, date_fin, taux) VALUES (@p0, '2000-01-01', '2999-12-31', 0.196)", taxe);
			// The stored 0.196 appears as "19.60 %" in the rate column, next to the label column.
			using (Form liste = _Principale.Ouvrir("Paramètres|Finances|Taxes"))
				Assert.Equal("19.60 %", Ihm.Controle<ListView>(liste, "browse").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "ZZTEST DEFAUT").SubItems[2].Text);

			Saisir("Créer", f =>
			{
				// On creation this box starts checked.
				Assert.True(Ihm.Controle<CheckBox>(f, "vCheckBox1").Checked);
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST NORMAL";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDown1").Value = 98;
				AjouterTaux(f, new DateTime(2000, 1, 1), 19.6m);
				// Adding the 2014 rate closes the 2000 rate on 2013-12-31, the day before, as the
				// query below requires.
				AjouterTaux(f, new DateTime(2014, 1, 1), 20m);
				Assert.Equal(2, Ihm.Controle<ListView>(f, "browseTauxTaxe1").Items.Count);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Counts 1 only if the group has a first-order tax in the test country that carries
			// both dated rates.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM groupe_taxe g JOIN taxe t ON (t.no_groupe_taxe = g.no_groupe_taxe AND t.no_pays = @p0 AND t.ordre = 1) " +
									"JOIN tauxtaxe a ON (a.no_taxe = t.no_taxe AND a.date_debut = '2000-01-01' AND a.date_fin = '2013-12-31' AND a.taux = 0.196) " +
									"JOIN tauxtaxe b ON (b.no_taxe = t.no_taxe AND b.date_debut = '2014-01-01' AND b.taux = 0.2) WHERE g.libelle = 'ZZTEST NORMAL' AND g.code_tva = 98", _Pays));
			Ihm.Selectionner(_Browse, 1, "ZZTEST NORMAL");
			// The 2014 rate is the current one, so the list shows 20.00 %.
			Assert.Contains("20.00 %", Ihm.Lignes(_Browse, 2));

			Saisir("Modifier", f =>
			{
				Assert.Equal(2, Ihm.Controle<ListView>(f, "browseTauxTaxe1").Items.Count);
				f.Close();
			});
			// Closing the edit form without OK leaves exactly one tax row.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM taxe t JOIN groupe_taxe g USING (no_groupe_taxe) WHERE g.libelle = 'ZZTEST NORMAL'"));
		}

		[Fact]
		public void Un_groupe_sans_libelle_ou_d_un_code_TVA_deja_pris_est_signale_et_rien_n_est_ecrit()
		{
			// Takes code 98 so the form must reject it as already used.
			Ihm.Sql("INSERT INTO groupe_taxe (libelle, code_tva) VALUES ('ZZTEST EXISTANT', 98)");
			Saisir("Créer", f =>
			{
				// With an empty form, both the code and the label are flagged.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<NumericUpDown>(f, "vNumericUpDown1").BackColor);
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxLibelle").BackColor);

				Ihm.Controle<NumericUpDown>(f, "vNumericUpDown1").Value = 98;
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST DOUBLE";
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<NumericUpDown>(f, "vNumericUpDown1").BackColor);
				// Once a label is filled in, only the code stays flagged, because 98 is taken.
				Assert.NotEqual(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxLibelle").BackColor);
				f.Close();
			});
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM groupe_taxe WHERE libelle = 'ZZTEST DOUBLE'"));
		}
	}
}
