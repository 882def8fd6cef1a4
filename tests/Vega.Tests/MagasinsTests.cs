/*
 * Tests the store list and its form: a store is created with its company, country and currency,
 * reopened, cloned and moved up the list, and an empty one is refused; a theory checks the
 * credited and debited list variants. DonneesMagasins.Referentiel prepares the reference data that
 * the form fields name, and both the constructor and Dispose clean the test stores.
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
	/// Les magasins, de la liste ParamMagasins (et ses variantes c / d) à la saisie ParamMagasinsModif
	/// </summary>
	public class MagasinsTests : FenetreListe, IDisposable
	{
		/// <summary>
		/// As in GroupesMagasinsTests, the re-listed IDisposable maps to this method, which runs
		/// the base cleanup and then removes the test stores.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
			DonneesMagasins.Nettoyer();
		}

		public MagasinsTests()
		{
			DonneesMagasins.Nettoyer();
			DonneesMagasins.Referentiel();
		}

		private static TextBox Recherche(Form Saisie, string Nom)
		{
			// Single throws unless the search control holds exactly one text box.
			return Ihm.Controle<AvRechFile>(Saisie, Nom).Controls.OfType<TextBox>().Single();
		}

		[Fact]
		public void Creer_rouvrir_cloner_et_ranger_un_magasin()
		{
			Ouvrir("Paramètres|Magasins|Magasins");
			// The expected code is one more than the highest, or 1 on an empty table;
			// Convert.ToInt64 accepts whichever numeric type the expression comes back as.
			long code = System.Convert.ToInt64(Ihm.Sql("SELECT COALESCE(MAX(code_magasin), 0) + 1 FROM magasin"));
			Saisir("Créer", f =>
			{
				// The create form proposes that next code.
				Assert.Equal(code, (long)Ihm.Controle<NumericUpDown>(f, "vNumericUpDownCodeMag").Value);
				Ihm.Controle<TextBox>(f, "vTextBoxEnseigne").Text = "ZZTEST LYON";
				Recherche(f, "avRechercheSte").Text = "ZZTEST SOCIETE";
				Recherche(f, "avPays1").Text = "ZZMAG PAYS";
				Recherche(f, "avRechercheMonnaie").Text = "ZZTEST EURO";
				Ihm.Controle<CheckBox>(f, "vLundi").Checked = false;
				Ihm.Controle<TextBox>(f, "mardi_hd").Text = "09:00";
				Ihm.Controle<TextBox>(f, "mardi_hf").Text = "19:00";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM magasin m JOIN societe o USING (no_societe) JOIN pays p ON (p.no_pays = m.no_pays) JOIN monnaies s USING (no_monnaies) " +
									"WHERE m.nom = 'ZZTEST LYON' AND m.code_magasin = @p0 AND o.nom = 'ZZTEST SOCIETE' AND p.pays = 'ZZMAG PAYS' AND s.nom = 'ZZTEST EURO' " +
									"AND m.jours_ouverture = 124 AND m.mardi_hd = '09:00' AND m.mardi_hf = '19:00'", (short)code));
			// Names are compared in upper case because the list may show them in another case.
			Assert.Contains("ZZTEST LYON", Ihm.Lignes(_Browse, 0).Select(n => n.ToUpper()));

			Ihm.Selectionner(_Browse, 0, "ZZTEST LYON");
			Saisir("Modifier", f =>
			{
				Assert.Equal("ZZTEST LYON", Ihm.Controle<TextBox>(f, "vTextBoxEnseigne").Text);
				// On reopening, the company search shows the chosen name.
				Assert.Equal("ZZTEST SOCIETE", Ihm.Controle<AvRechFile>(f, "avRechercheSte").Text);
				Assert.False(Ihm.Controle<CheckBox>(f, "vLundi").Checked);
				Assert.True(Ihm.Controle<CheckBox>(f, "vMardi").Checked);
				Assert.Equal("19:00", Ihm.Controle<TextBox>(f, "mardi_hf").Text);
				// The code can only be set at creation.
				Assert.False(Ihm.Controle<NumericUpDown>(f, "vNumericUpDownCodeMag").Enabled);
				f.Close();
			});

			Ihm.Selectionner(_Browse, 0, "ZZTEST LYON");
			Saisir("Cloner", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxEnseigne").Text = "ZZTEST LYON 2";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The clone copies company, opening days and hours from the original and gets a higher
			// code.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM magasin c JOIN magasin m ON (m.nom = 'ZZTEST LYON') WHERE c.nom = 'ZZTEST LYON 2' " +
									"AND c.no_societe = m.no_societe AND c.jours_ouverture = m.jours_ouverture AND c.mardi_hf = m.mardi_hf AND c.code_magasin > m.code_magasin"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST LYON 2");
			// Moving up changes ordre in the database and the row's place in the list; both are
			// checked.
			Ihm.Controle<Button>(_Liste, "vButtonMonter").PerformClick();
			Assert.True((bool)Ihm.Sql("SELECT c.ordre < m.ordre FROM magasin c, magasin m WHERE c.nom = 'ZZTEST LYON 2' AND m.nom = 'ZZTEST LYON'"));
			string[] noms = Ihm.Lignes(_Browse, 0).Select(n => n.ToUpper()).ToArray();
			Assert.True(System.Array.IndexOf(noms, "ZZTEST LYON 2") < System.Array.IndexOf(noms, "ZZTEST LYON"));
		}

		[Fact]
		public void Un_magasin_sans_nom_ni_monnaie_est_signale_et_rien_n_est_ecrit()
		{
			Ouvrir("Paramètres|Magasins|Magasins");
			long avant = (long)Ihm.Sql("SELECT count(*) FROM magasin");
			Saisir("Créer", f =>
			{
				// Clears the currency so the form lacks both a name and a currency.
				Recherche(f, "avRechercheMonnaie").Text = "";
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxEnseigne").BackColor);
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Recherche(f, "avRechercheMonnaie").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM magasin"));
		}

		[Theory]
		[InlineData("Paramètres|Magasins|Magasins crédités (c)")]
		[InlineData("Paramètres|Magasins|Magasins débités (d)")]
		public void Les_listes_c_et_d_lisent_leur_vue(string Entree)
		{
			long depot = DonneesMagasins.Creer("ZZTEST DEPOT");
			// The second store is given the first as its depot, through the first store's key.
			Ihm.Sql("UPDATE magasin SET code_depot = @p0 WHERE no_magasin = @p1", depot, DonneesMagasins.Creer("ZZTEST VUE"));
			Ouvrir(Entree);
			int ligne = System.Array.IndexOf(Ihm.Lignes(_Browse, 0), "ZZTEST VUE");
			Assert.True(ligne >= 0);
			// Column 15 of the listed row holds the depot's name.
			Assert.Equal("ZZTEST DEPOT", _Browse.Items[ligne].SubItems[15].Text);
			// Each variant lists as many rows as the magasin table holds.
			Assert.Equal(_Browse.Items.Count, (int)(long)Ihm.Sql("SELECT count(*) FROM magasin"));
		}
	}
}
