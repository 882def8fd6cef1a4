/*
 * Checks the brand list and brand form from the Paramètres menu. For each test, the constructor
 * deletes ZZTEST suppliers and brands and opens the brand list. Each test creates or edits through
 * a Saisir callback, then checks the marque table by SQL and the browse columns by text.
 */
using System.Windows.Forms;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les marques, de la liste ParamMarques à la fiche ParamMarquesModif
	/// </summary>
	public class MarquesTests : FenetreListe
	{
		public MarquesTests()
		{
			// Suppliers are deleted before brands because a supplier row can point to a brand
			// through no_marque, as the association test's join shows.
			Ihm.Sql("DELETE FROM fournisseur WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM marque WHERE nom LIKE 'ZZTEST%'");
			Ouvrir("Paramètres|Fournisseurs et marques|Marques");
		}

		[Fact]
		public void Creer_modifier_supprimer_une_marque()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextMarque").Text = "ZZTEST MARQUE";
				Ihm.Controle<TextBox>(f, "avPhoneTelBureau").Text = "0123456789";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The phone is stored as typed digits, but browse column 6 and the edit form show it
			// grouped in pairs.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM marque WHERE nom = 'ZZTEST MARQUE' AND tel1 = '0123456789'"));
			Assert.Contains("ZZTEST MARQUE", Ihm.Lignes(_Browse, 0));
			Assert.Contains("01 23 45 67 89", Ihm.Lignes(_Browse, 6));

			Ihm.Selectionner(_Browse, 0, "ZZTEST MARQUE");
			Saisir("Modifier", f =>
			{
				Assert.Equal("01 23 45 67 89", Ihm.Controle<TextBox>(f, "avPhoneTelBureau").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "LYON";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("LYON", Ihm.Sql("SELECT ville FROM marque WHERE nom = 'ZZTEST MARQUE'"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST MARQUE");
			// RepondreOui answers yes to the delete confirmation.
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM marque WHERE nom LIKE 'ZZTEST%'"));
			Assert.DoesNotContain("ZZTEST MARQUE", Ihm.Lignes(_Browse, 0));
		}

		[Fact]
		public void Une_marque_sans_nom_est_signalee_et_rien_n_est_ecrit()
		{
			long avant = (long)Ihm.Sql("SELECT count(*) FROM marque");
			Saisir("Créer", f =>
			{
				Ihm.Bouton(f, "OK").PerformClick();
				// OK with an empty name keeps the form open and paints the name box in the error
				// colour; the form is then closed, and the count before and after shows no row was
				// written.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextMarque").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM marque"));
		}

		[Fact]
		public void Une_marque_creee_avec_son_fournisseur_associe_le_lie_et_le_prend_par_defaut()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextMarque").Text = "ZZTEST ASSOCIEE";
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "NANTES";
				Ihm.Controle<CheckBox>(f, "vCheckBoxAsso").Checked = true;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Ticking vCheckBoxAsso must create a supplier with the brand's name and city. The
			// supplier points to the brand (no_marque), the brand points back to it
			// (no_fournisseur), and lienfourmarque links the two; exactly one row satisfies all
			// three joins.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM marque m JOIN fournisseur f ON (f.no_fournisseur = m.no_fournisseur AND f.no_marque = m.no_marque) " +
									"JOIN lienfourmarque l ON (l.no_marque = m.no_marque AND l.no_fournisseur = f.no_fournisseur) " +
									"WHERE m.nom = 'ZZTEST ASSOCIEE' AND f.nom = 'ZZTEST ASSOCIEE' AND f.ville = 'NANTES'"));
		}
	}
}
