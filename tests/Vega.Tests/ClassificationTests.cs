/*
 * Tests the classification tree screen through the FenetreListe helpers (Ouvrir, Saisir, _Browse,
 * _Liste) and the Ihm SQL and control lookups. The constructor removes rows left by earlier runs,
 * identified by their ZZTEST or ZZRFS labels, then inserts a fresh season, size grid, tax group
 * and website. The forms pick those rows by id. One test builds a three-level branch through the
 * UI and checks its rows, including the website label. The other links an accounting account to a
 * classification, where only terminal nodes can be chosen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AvControl;
using AvForm;
using AvTextBox;
using RepCommon;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// L'arbre de la classification (ParamRFS, ParamRFSRFSModif), ses informations par site internet,
	/// et son choix en recherche, où seules les fins de branche se sélectionnent
	/// </summary>
	public class ClassificationTests : FenetreListe
	{
		/// <summary>
		/// Ids of the rows inserted by the constructor, which the tests assign to search controls
		/// and check in SQL.
		/// </summary>
		private readonly long _Saison, _Grille, _Tva, _Site;

		public ClassificationTests()
		{
			// Deletes the deepest level first, so no row is removed while a child still points at
			// it through no_classification_lien.
			foreach (int niveau in new[] { 2, 1, 0 })
				Ihm.Sql("DELETE FROM classification WHERE libelle LIKE 'ZZTEST%' AND t_niveau = @p0", niveau);
			Ihm.Sql("DELETE FROM saison WHERE libelle LIKE 'ZZRFS%'");
			Ihm.Sql("DELETE FROM grille_taille WHERE libelle LIKE 'ZZRFS%'");
			Ihm.Sql("DELETE FROM groupe_taxe WHERE libelle LIKE 'ZZRFS%'");
			Ihm.Sql("DELETE FROM informations_site_internet WHERE nom LIKE 'ZZTEST%'");
			_Saison = (long)Ihm.Sql("INSERT INTO saison (libelle) VALUES ('ZZRFS ETE') RETURNING no_saison");
			_Grille = (long)Ihm.Sql("INSERT INTO grille_taille (libelle) VALUES ('ZZRFS TAILLES') RETURNING no_grille_taille");
			_Tva = (long)Ihm.Sql("INSERT INTO groupe_taxe (libelle, code_tva) VALUES ('ZZRFS NORMAL', 96) RETURNING no_groupe_taxe");
			_Site = (long)Ihm.Sql("INSERT INTO informations_site_internet (nom) VALUES ('ZZTEST BOUTIQUE') RETURNING no_informations_site_internet");
		}

		private static void Choisir(ListView Liste, string Texte)
		{
			// Rows are indented with spaces per level, hence Trim and EndsWith. Single throws
			// unless exactly one row matches.
			Liste.Items.Cast<ListViewItem>().Single(i => i.Text.Trim().EndsWith(Texte)).Selected = true;
		}

		private static void Taper(AvRechFile Recherche, string Texte, Control Suivant)
		{
			// Typing into the inner box and then moving focus away is what makes the search
			// control resolve the text; the test then expects ChoixNo to be set.
			Recherche.Controls[0].Focus();
			Recherche.Controls[0].Text = Texte;
			Suivant.Focus();
		}

		private void Creer(string Bouton, string Code, string Libelle, Action<Form> Suite = null)
		{
			// Saisir opens the form from the named button and runs this action on it. The optional
			// Suite runs after code and label are filled and before OK.
			Saisir(Bouton, f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxCodeSF").Text = Code;
				Ihm.Controle<TextBox>(f, "vTextBoxClassification").Text = Libelle;
				if (Suite != null)
					Suite(f);
				Ihm.Bouton(f, "OK").PerformClick();
			});
		}

		[Fact]
		public void Creer_un_rayon_une_famille_et_une_sous_famille_terminale_avec_son_site()
		{
			Ouvrir("Paramètres|Articles|Classification");
			Creer("Créer un rayon", "zr", "ZZTEST RAYON");
			// Selecting the rayon makes "Créer" add a child. Codes are upper-cased and appended to
			// the parent's, so zr, zf and zs give ZR, ZRZF and ZRZFZS.
			Choisir(_Browse, "ZR ZZTEST RAYON");
			Creer("Créer", "zf", "ZZTEST FAMILLE");
			Choisir(_Browse, "ZRZF ZZTEST FAMILLE");
			Creer("Créer", "zs", "ZZTEST ROBES", f =>
			{
				// A third-level node is expected to open already checked as terminal. On failure
				// the message shows the group box and label texts.
				Assert.True(Ihm.Controle<CheckBox>(f, "vTerminal").Checked, Ihm.Controle<GroupBox>(f, "vGroupBoxSF").Text + "|" + Ihm.Controle<Label>(f, "vLabelCRFS").Text);
				Ihm.Controle<AvRechFile>(f, "avRechercheGT").ChoixNo = _Grille;
				Ihm.Controle<AvRechFile>(f, "avRechercheTVA").ChoixNo = _Tva;
				Ihm.Controle<AvRechFile>(f, "avRechercheSaison").ChoixNo = _Saison;
				// The partial text "ZZTEST BOUT" must resolve to the single matching website.
				Taper(Ihm.Controle<AvRechFile>(f, "avRechFileSite"), "ZZTEST BOUT", Ihm.Controle<TextBox>(f, "vTextBoxClassification"));
				Assert.Equal(_Site, Ihm.Controle<AvRechFile>(f, "avRechFileSite").ChoixNo);
				Assert.True(Ihm.Controle<GroupBox>(f, "vGroupBoxSI").Enabled);
				Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").Text = "Robes d'été";
			});

			// Joins leaf, family and rayon through no_classification_lien and requires a
			// non-terminal level-0 root. It also requires the site label. @p0 to @p3 take the four
			// ids in order.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM classification c JOIN classification f ON (f.no_classification = c.no_classification_lien) " +
									"JOIN classification r ON (r.no_classification = f.no_classification_lien AND r.t_niveau = 0 AND NOT r.terminal) " +
									"JOIN si_classification s ON (s.no_classification = c.no_classification AND s.no_informations_site_internet = @p3 AND s.libelle = 'Robes d''été') " +
									"WHERE c.t_coderef = 'ZRZFZS' AND c.t_niveau = 2 AND c.terminal AND c.no_grille_taille = @p0 AND c.no_groupe_taxe = @p1 AND c.no_saison = @p2",
									_Grille, _Tva, _Saison, _Site));
			var lignes = _Browse.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
			// The rayon is found by its suffix; the next two rows must be the family and the leaf,
			// indented by 4 and 8 spaces.
			int rayon = lignes.FindIndex(l => l.EndsWith("ZR ZZTEST RAYON"));
			Assert.Equal("ZR ZZTEST RAYON", lignes[rayon]);
			Assert.Equal("    ZRZF ZZTEST FAMILLE", lignes[rayon + 1]);
			Assert.Equal("        ZRZFZS ZZTEST ROBES", lignes[rayon + 2]);
			Assert.Contains("ZZRFS TAILLES", Ihm.Lignes(_Browse, 4));

			// L'onglet du premier niveau ne montre que les rayons
			Ihm.Controle<TabControl>(_Liste, "vTabControl").SelectedIndex = 1;
			Assert.DoesNotContain(_Browse.Items.Cast<ListViewItem>(), i => i.Text.EndsWith("ZZTEST FAMILLE"));
			Assert.Contains(_Browse.Items.Cast<ListViewItem>(), i => i.Text.EndsWith("ZR ZZTEST RAYON"));
		}

		[Fact]
		public void Choisie_en_recherche_seule_une_fin_de_branche_se_selectionne()
		{
			// Inserted directly rather than through the UI: the rayon keeps the defaults and the
			// family is marked terminal.
			long rayon = (long)Ihm.Sql("INSERT INTO classification (code, libelle) VALUES ('ZR', 'ZZTEST RAYON') RETURNING no_classification");
			long famille = (long)Ihm.Sql("INSERT INTO classification (no_classification_lien, code, libelle, terminal) VALUES (@p0, 'ZF', 'ZZTEST FAMILLE', true) RETURNING no_classification", rayon);
			Ihm.Sql("DELETE FROM cpt_compte WHERE libelle = 'ZZTEST VENTES RAYON'");
			Ihm.Sql("DELETE FROM societe WHERE nom = 'ZZRFS SOCIETE'");
			long societe = (long)Ihm.Sql("INSERT INTO societe (nom) VALUES ('ZZRFS SOCIETE') RETURNING no_societe");
			Ouvrir("Paramètres|Finances|Comptes de comptabilité");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vCompte").Text = "707100";
				Ihm.Controle<TextBox>(f, "slibelle").Text = "ZZTEST VENTES RAYON";
				Ihm.Controle<AvRechFile>(f, "avRechNiveaux").ChoixNo = societe;
				// Choosing the RFS link enables the classification list, which the next assertion
				// checks.
				Ihm.Controle<ComboBox>(f, "avLien").SelectedItem = LienCompta.RFS;
				var liste = Ihm.Controle<AvRfsListe>(f, "avRfsListe1");
				Assert.True(liste.Enabled);
				// Repondre clicks the search button and runs the check on the ManagingWindow it
				// opens.
				Ihm.Repondre<Templates.ManagingWindow>(() => liste.Controls.OfType<AvRechFile>().Single().Controls.OfType<Button>().Single().PerformClick(), r =>
				{
					var browse = Ihm.Controle<ListView>(r, "browse");
					Button choisir = Ihm.Controle<Button>(r, "vButtonSelect");
					Choisir(browse, "ZR ZZTEST RAYON");
					// The rayon is not terminal, so Select stays disabled. The family row shows
					// its full path and enables it.
					Assert.False(choisir.Enabled);
					Choisir(browse, "ZRZF ZZTEST RAYON, ZZTEST FAMILLE");
					Assert.True(choisir.Enabled);
					choisir.PerformClick();
				});
				// The chosen classification is added to the list before OK saves the account.
				Ihm.Controle<Button>(liste, "vButtonAjouter").PerformClick();
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM cpt_compte c JOIN cpt_compte_classification l ON (l.no_cpt_compte = c.no_cpt_compte AND l.no_classification = @p0) " +
									"WHERE c.libelle = 'ZZTEST VENTES RAYON' AND c.lien = 6", famille));
			// The account is also deleted before the test, so a failed run cannot leave a
			// duplicate behind.
			Ihm.Sql("DELETE FROM cpt_compte WHERE libelle = 'ZZTEST VENTES RAYON'");
		}
	}
}
