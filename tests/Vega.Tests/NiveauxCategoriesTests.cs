/*
 * Checks the level, level-grid and category screens, whose Paramètres > Articles menu entries take
 * their titles from the current user's LocalComportement. Before the main window and its menu are
 * built, the field initializer Renommer renames level 2 to ZZRayon and sets UNiveau3 and
 * UCategorie4 to -1. Dispose restores those values. The constructor clears ZZTEST rows and adds
 * one ZZTEST row in each of four lookup tables, which the category tests pick through search
 * boxes. CreerModifierSupprimer is the create, edit and delete sequence shared by the level and
 * grid lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using piu_Systeme.Parametre;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Niveaux (ParamNiveauN), grilles de saisie des niveaux (GrilleNiveauN, SaisieGrilleNiveau) et catégories
	/// (ParamCategorieN), leurs entrées de menu titrées d'après les paramètres de l'utilisateur
	/// </summary>
	public class NiveauxCategoriesTests : FenetreListe
	{
		/// <summary>
		/// Static property over shared user settings: changes made here outlive the test instance
		/// until Dispose puts the values back.
		/// </summary>
		private static Comportement Comportement { get { return Parametre.CurrentUser.Params.LocalComportement; } }

		// Initialisé avant le menu de la fenêtre principale (FenetreListe), qui prend ses titres des paramètres
		private readonly bool _Renomme = Renommer();

		/// <summary>
		/// Returns true only so that it can run as a field initializer. C# runs instance field
		/// initializers before the base constructor, so the new titles are in place before
		/// FenetreListe builds the menu.
		/// </summary>
		private static bool Renommer()
		{
			Comportement.Niveau2 = "ZZRayon";
			Comportement.UNiveau3 = -1;
			Comportement.UCategorie4 = -1;
			return true;
		}

		public NiveauxCategoriesTests()
		{
			foreach (string table in new[] { "niveau2", "grilleniveau1", "grilleniveau2", "categorie1" })
				Ihm.Sql("DELETE FROM " + table + " WHERE libelle LIKE 'ZZTEST%'");
			foreach (string table in new[] { "groupe_taxe", "saison", "etiquette", "grille_taille" })
			{
				Ihm.Sql("DELETE FROM " + table + " WHERE libelle LIKE 'ZZTEST%'");
				// Each lookup table gets one row labelled 'ZZTEST <table>', the text the category
				// test types into the matching search box.
				Ihm.Sql("INSERT INTO " + table + " (libelle) VALUES ('ZZTEST " + table + "')");
			}
		}

		public override void Dispose()
		{
			// Restores level 2's name and resets both usage settings to 0 before the base class
			// disposes the windows.
			Comportement.Niveau2 = "Niveau 2";
			Comportement.UNiveau3 = 0;
			Comportement.UCategorie4 = 0;
			base.Dispose();
		}

		/// <summary>
		/// Crée, modifie puis supprime un libellé par la liste ouverte ; OK sans libellé le signale d'abord
		/// </summary>
		private void CreerModifierSupprimer(string Table)
		{
			Saisir("Créer", f =>
			{
				var libelle = Ihm.Controle<TextBox>(f, "vTextBoxLibelle");
				Ihm.Bouton(f, "OK").PerformClick();
				// The first OK, without a label, must flag the label box and keep the form
				// visible; the second OK saves.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);
				Assert.True(f.Visible);
				libelle.Text = "ZZTEST A";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Contains("ZZTEST A", Ihm.Lignes(_Browse, 0));
			Ihm.Selectionner(_Browse, 0, "ZZTEST A");
			Saisir("Modifier", f =>
			{
				Assert.Equal("ZZTEST A", Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST B";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM " + Table + " WHERE libelle = 'ZZTEST B'"));
			Ihm.Selectionner(_Browse, 0, "ZZTEST B");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM " + Table + " WHERE libelle LIKE 'ZZTEST%'"));
			// Filters on the ZZTEST prefix so that no row starting with it is left in column 0,
			// not just ZZTEST B.
			Assert.Empty(Ihm.Lignes(_Browse, 0).Where(l => l.StartsWith("ZZTEST")));
		}

		[Fact]
		public void Les_niveaux_sont_geres_sous_le_nom_donne_par_l_utilisateur()
		{
			Ouvrir("Paramètres|Articles|ZZRayon");
			// The cast assumes the opened list is a Templates.ManagingWindow; its Intro must use
			// the renamed level.
			Assert.Contains("ZZRayon", ((Templates.ManagingWindow)_Liste).Intro);
			CreerModifierSupprimer("niveau2");
		}

		[Fact]
		public void La_grille_de_saisie_d_un_niveau_ecrit_dans_la_table_de_ce_niveau()
		{
			// Menu entry and window title both quote the renamed level; the grid for level 2 must
			// write into grilleniveau2 and not into grilleniveau1.
			Ouvrir("Paramètres|Articles|Grille de \"ZZRayon\"");
			Assert.Equal("Grille de saisie de \"ZZRayon\"", _Liste.Text);
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST 40";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM grilleniveau2 WHERE libelle = 'ZZTEST 40'"));
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM grilleniveau1 WHERE libelle = 'ZZTEST 40'"));
			Ihm.Selectionner(_Browse, 0, "ZZTEST 40");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());

			// After the level 2 grid, the level 1 grid, still under its default name, goes through
			// the full cycle on grilleniveau1.
			_Liste.Dispose();
			Ouvrir("Paramètres|Articles|Grille de \"Niveau 1\"");
			CreerModifierSupprimer("grilleniveau1");
		}

		[Fact]
		public void Le_menu_cache_les_niveaux_et_categories_non_utilises()
		{
			var entrees = new List<string>();
			// Walks Paramètres > Articles; OfType skips separators and any item that is not a
			// ToolStripMenuItem.
			foreach (ToolStripMenuItem item in _Principale.Menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Paramètres").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Articles").DropDownItems)
				entrees.Add(item.Text);
			Assert.Contains("Niveau 1", entrees);
			Assert.Contains("ZZRayon", entrees);
			Assert.Contains("&Grille de \"ZZRayon\"", entrees);
			Assert.Contains("Catégorie 3", entrees);
			Assert.DoesNotContain("Niveau 3", entrees);
			Assert.DoesNotContain("&Grille de \"Niveau 3\"", entrees);
			Assert.DoesNotContain("Catégorie 4", entrees);
		}

		private static TextBox Recherche(Form Fiche, string Nom)
		{
			// The search control is expected to hold exactly one TextBox (Single throws
			// otherwise); typing a label into it picks the matching record.
			return Ihm.Controle<AvRechFile>(Fiche, Nom).Controls.OfType<TextBox>().Single();
		}

		[Fact]
		public void Une_categorie_garde_ses_choix_coches_et_oublie_les_autres()
		{
			Ouvrir("Paramètres|Articles|Catégorie 1");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST Chemises";
				foreach (string nom in new[] { "vCheckBoxTVA", "vCheckBoxSaison", "vCheckBoxEtiquette", "vCheckBoxGT" })
					Ihm.Controle<CheckBox>(f, nom).Checked = true;
				Recherche(f, "avRechercheTVA").Text = "ZZTEST groupe_taxe";
				Recherche(f, "avRechercheSaison").Text = "ZZTEST saison";
				Recherche(f, "avRechercheEtiq").Text = "ZZTEST etiquette";
				Recherche(f, "avRechercheGT").Text = "ZZTEST grille_taille";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The category row shows its label followed by the four chosen lookups, in the
			// browse's column order.
			Assert.Equal(new[] { "ZZTEST Chemises", "ZZTEST groupe_taxe", "ZZTEST saison", "ZZTEST etiquette", "ZZTEST grille_taille" }, Ihm.Ligne(_Browse, "ZZTEST Chemises"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST Chemises");
			Saisir("Modifier", f =>
			{
				// A ticked choice keeps its search control enabled.
				Assert.True(Ihm.Controle<AvRechFile>(f, "avRechercheSaison").Enabled);
				Ihm.Controle<CheckBox>(f, "vCheckBoxSaison").Checked = false;
				Ihm.Controle<CheckBox>(f, "vCheckBoxEtiquette").Checked = false;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Unticked choices are written as NULL, while the ticked tax group and size grid still
			// join to their ZZTEST rows.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM categorie1 c JOIN groupe_taxe t USING (no_groupe_taxe) JOIN grille_taille g USING (no_grille_taille) " +
									"WHERE c.libelle = 'ZZTEST Chemises' AND t.libelle = 'ZZTEST groupe_taxe' AND g.libelle = 'ZZTEST grille_taille' AND c.no_saison IS NULL AND c.no_etiquette IS NULL"));
		}

		[Fact]
		public void Un_choix_coche_sans_fiche_est_signale_et_rien_n_est_ecrit()
		{
			Ouvrir("Paramètres|Articles|Catégorie 1");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST Sans étiquette";
				Ihm.Controle<CheckBox>(f, "vCheckBoxEtiquette").Checked = true;
				Ihm.Bouton(f, "OK").PerformClick();
				// A ticked choice with no record picked flags its search box, and no ZZTEST
				// category is written.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Recherche(f, "avRechercheEtiq").BackColor);
				f.Close();
			});
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM categorie1 WHERE libelle LIKE 'ZZTEST%'"));
		}
	}
}
