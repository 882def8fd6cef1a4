/*
 * Tests the sale price plans: the constructor seeds model ZZROBE in sizes S and M and model ZZJUPE
 * in size U, two depots ZZDEPOT1 and ZZDEPOT2, and stock for ZZROBE size S only, then opens the
 * plan list. One test enters a plan by bulk discount, reopens it and adds a model by code; another
 * checks that a plan with no label writes nothing; the last calls MetierSolde directly to check
 * rounding.
 */
using System.Linq;
using System.Windows.Forms;
using AvForm;
using piu_GestionStock.Metier.Mouvement;
using VegaControl;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Un plan de soldes (PlanSolde), de sa création à sa relecture depuis la liste des plans
	/// </summary>
	public class SoldesTests : FenetreListe
	{
		public SoldesTests()
		{
			Ihm.Sql("DELETE FROM soldeentete WHERE libelle LIKE 'ZZ%'");
			Ihm.Sql("DELETE FROM modele WHERE code LIKE 'ZZ%'");
			Ihm.Sql("DELETE FROM magasin WHERE nom LIKE 'ZZDEPOT%'");
			// The CTE inserts the model and feeds its new key to one critmod row per size in the
			// array, here S and M.
			Ihm.Sql("WITH m AS (INSERT INTO modele (code, nom, pv) VALUES ('ZZROBE', 'Robe', 49.90) RETURNING no_modele) " +
					"INSERT INTO critmod (no_modele, taille) SELECT no_modele, t FROM m, unnest(ARRAY['S', 'M']) AS t");
			Ihm.Sql("WITH m AS (INSERT INTO modele (code, nom, pv) VALUES ('ZZJUPE', 'Jupe', 30) RETURNING no_modele) INSERT INTO critmod (no_modele, taille) SELECT no_modele, 'U' FROM m");
			Ihm.Sql("INSERT INTO magasin (nom) VALUES ('ZZDEPOT1'), ('ZZDEPOT2')");
			// The CASE puts 3 units in ZZDEPOT1 and 2 in ZZDEPOT2, for size S of ZZROBE.
			Ihm.Sql("INSERT INTO stock (no_critmod, no_magasin, qte) SELECT c.no_critmod, g.no_magasin, CASE g.nom WHEN 'ZZDEPOT1' THEN 3 ELSE 2 END " +
					"FROM critmod c JOIN modele m USING (no_modele), magasin g WHERE m.code = 'ZZROBE' AND c.taille = 'S' AND g.nom LIKE 'ZZDEPOT%'");
			Ouvrir("Ventes|Plans de soldes ou de promotions");
		}

		private static void Menu(Form f, string Bloc)
		{
			// Option blocks are reached by buttons inside the vMenu container of the form.
			Ihm.Bouton(Ihm.Controle<Control>(f, "vMenu"), Bloc).PerformClick();
		}

		[Fact]
		public void Creer_un_plan_en_masse_puis_le_rouvrir_et_saisir_un_modele()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vLibelle").Text = "ZZSOLDES";
				Menu(f, "Arrondi par défaut");
				Ihm.Controle<NumericUpDown>(f, "vArrondi").Value = 1;
				Ihm.Controle<ComboBox>(f, "vSens").SelectedItem = MetierSolde.SensArrondi.Inferieur;
				Menu(f, "Saisie massive");
				// Model entry stays disabled while the new plan is in bulk entry.
				Assert.False(Ihm.Bouton(Ihm.Controle<Control>(f, "vMenu"), "Saisie par modèle").Enabled);
				Ihm.Filtrer(f, "Modele", "ZZROBE Robe");
				Ihm.Controle<NumericUpDown>(f, "vRemise").Value = 30;
				Ihm.Controle<Button>(f, "vAppliquer").PerformClick();

				// 49,90 - 30 % = 34,93, arrondi à l'unité inférieure
				var liste = Ihm.Controle<ListView>(f, "browseListe");
				// One line per size of ZZROBE, S and M, each at 34.00; the comma is replaced so
				// the check holds under either decimal separator.
				Assert.Equal(new[] { "34.00", "34.00" }, Ihm.Lignes(liste, 4).Select(p => p.Replace(',', '.')).ToArray());
				Ihm.Selectionner(liste, 2, "S");
				// Selecting size S lists its stock per depot, 3 and 2, and a total of 5.
				Assert.Equal(new[] { "ZZDEPOT1 3", "ZZDEPOT2 2", "Total 5" }, Ihm.Controle<ListView>(f, "vStock").Items.Cast<ListViewItem>()
																			   .Select(i => i.Text + " " + i.SubItems[1].Text).ToArray());
				Ihm.Controle<Button>(f, "vOk").PerformClick();
			});
			// Two price rows at 34 for the two sizes, with the Inferieur direction stored as
			// sensarrondi 1.
			Assert.Equal(2L, Ihm.Sql("SELECT count(*) FROM soldeprix p JOIN soldeentete s USING (no_soldeentete) WHERE s.libelle = 'ZZSOLDES' AND s.arrondi = 1 AND s.sensarrondi = 1 AND p.prix = 34"));

			Ihm.Selectionner(_Browse, 0, "ZZSOLDES");
			Saisir("Modifier", f =>
			{
				Assert.Equal(2, Ihm.Controle<ListView>(f, "browseListe").Items.Count);
				Menu(f, "Saisie par modèle");
				Ihm.Controle<TextBox>(f, "vCode").Text = "ZZJUPE";
				Ihm.Controle<NumericUpDown>(f, "vPrix").Value = 19.99m;
				Ihm.Controle<Button>(f, "vAppliquer").PerformClick();
				Assert.Equal(new[] { "ZZJUPE", "ZZROBE" }, Ihm.Lignes(Ihm.Controle<ListView>(f, "browseListe"), 0));
				Ihm.Controle<Button>(f, "vOk").PerformClick();
			});
			Assert.Equal(19.99m, Ihm.Sql("SELECT p.prix FROM soldeprix p JOIN soldeentete s USING (no_soldeentete) JOIN critmod c USING (no_critmod) " +
										 "JOIN modele m USING (no_modele) WHERE s.libelle = 'ZZSOLDES' AND m.code = 'ZZJUPE'"));
		}

		[Fact]
		public void Un_plan_sans_libelle_ouvre_ses_options_sur_l_erreur_et_rien_n_est_ecrit()
		{
			long avant = (long)Ihm.Sql("SELECT count(*) FROM soldeentete");
			Saisir("Créer", f =>
			{
				Menu(f, "Saisie massive");
				Ihm.Controle<Button>(f, "vOk").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vLibelle").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM soldeentete"));
		}

		[Fact]
		public void L_arrondi_suit_son_pas_et_son_sens()
		{
			MetierSolde plan = MetierSolde.CreateSolde();
			plan.SetArrondi(0.10m);
			Assert.Equal(12.40m, plan.Arrondir(12.36m));
			plan.SetSensArrondi(MetierSolde.SensArrondi.Superieur);
			// With a step of 0.10, 12.301 sits just above 12.30 yet goes up to 12.40, and 12.399
			// goes down to 12.30, so the direction and not the nearest value decides.
			Assert.Equal(12.40m, plan.Arrondir(12.301m));
			plan.SetSensArrondi(MetierSolde.SensArrondi.Inferieur);
			Assert.Equal(12.30m, plan.Arrondir(12.399m));
		}
	}
}
