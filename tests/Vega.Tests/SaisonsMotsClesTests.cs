/*
 * Tests three parameter screens that share one constructor cleanup: seasons, keywords arranged as
 * a tree under their groups, and collections tied to a season. Each test opens its own menu entry,
 * drives the forms through Saisir or Repondre, and checks the database alongside what the list
 * shows; every row it writes carries a ZZTEST or zztest prefix.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using TemplateRecord;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Saisons (ParamSaisons), mots clés en arbre (ParamThemes, ParamThemesGroupeModif, ParamThemesModif)
	/// et collections (ParamCollections, ParamCollectionsModif)
	/// </summary>
	public class SaisonsMotsClesTests : FenetreListe
	{
		public SaisonsMotsClesTests()
		{
			// Collections go before seasons since a collection row refers to its season through
			// no_saison.
			Ihm.Sql("DELETE FROM collection WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM saison WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM groupetheme WHERE libelle LIKE 'zztest%'");
		}

		[Fact]
		public void Creer_modifier_supprimer_une_saison()
		{
			Ouvrir("Paramètres|Articles|Saisons");
			Saisir("Créer", f =>
			{
				var libelle = Ihm.Controle<TextBox>(f, "vTextBoxLibelle");
				// OK on an empty label is refused before a valid label is typed.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);
				libelle.Text = "ZZTEST Été";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Ihm.Selectionner(_Browse, 0, "ZZTEST Été");
			Saisir("Modifier", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST Été 2026";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM saison WHERE libelle = 'ZZTEST Été 2026'"));
			Ihm.Selectionner(_Browse, 0, "ZZTEST Été 2026");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM saison WHERE libelle LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Les_mots_cles_sont_ranges_en_arbre_sous_leur_groupe()
		{
			Ouvrir("Paramètres|Articles|Mots clés");
			// The group form opens as a RecordWindow from its own button, so it is answered with
			// Repondre instead of Saisir.
			Ihm.Repondre<RecordWindow>(() => Ihm.Bouton(_Liste, "Créer un Groupe").PerformClick(), groupe =>
			{
				Ihm.Controle<TextBox>(groupe, "vTextBoxLibelle").Text = "zztest couleurs";
				Ihm.Bouton(groupe, "OK").PerformClick();
			});

			foreach (string mot in new[] { "rouge", "bleu" })
			{
				// The group is selected before each Créer so the keyword form comes up with the
				// group name already set.
				Ihm.Selectionner(_Browse, 0, "Zztest couleurs");
				Saisir("Créer", f =>
				{
					Assert.Equal("zztest couleurs", Ihm.Controle<TextBox>(f, "vTextBoxGrpTheme").Text);
					Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = mot;
					Ihm.Bouton(f, "OK").PerformClick();
				});
			}
			string[] lignes = Ihm.Lignes(_Browse, 0);
			int i = Array.IndexOf(lignes, "Zztest couleurs");
			// Children follow their group, indented by four spaces, capitalized and sorted, so
			// Bleu comes before Rouge although it was created after.
			Assert.Equal(new[] { "Zztest couleurs", "    Bleu", "    Rouge" }, lignes.Skip(i).Take(3));

			Ihm.Selectionner(_Browse, 0, "Zztest couleurs");
			Saisir("Modifier", f =>
			{
				// The group form has no group box, which sets it apart from the keyword form.
				Assert.Empty(f.Controls.Find("vTextBoxGrpTheme", true));
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "zztest teintes";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Ihm.Selectionner(_Browse, 0, "    Rouge");
			Saisir("Modifier", f =>
			{
				// The child form shows the renamed group at once.
				Assert.Equal("zztest teintes", Ihm.Controle<TextBox>(f, "vTextBoxGrpTheme").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "rouge vif";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("bleu,rouge vif", Ihm.Sql("SELECT string_agg(t.libelle, ',' ORDER BY t.libelle) FROM theme t JOIN groupetheme g USING (no_groupetheme) WHERE g.libelle = 'zztest teintes'"));

			Ihm.Selectionner(_Browse, 0, "    Bleu");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal("rouge vif", Ihm.Sql("SELECT string_agg(t.libelle, ',') FROM theme t JOIN groupetheme g USING (no_groupetheme) WHERE g.libelle = 'zztest teintes'"));
		}

		[Fact]
		public void Une_collection_garde_ses_dates_et_sa_saison_et_signale_une_analyse_inversee()
		{
			Ihm.Sql("INSERT INTO saison (libelle) VALUES ('ZZTEST Hiver')");
			Ouvrir("Paramètres|Articles|Collections");
			Saisir("Créer", f =>
			{
				var libelle = Ihm.Controle<TextBox>(f, "vTextBoxLibelle");
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);

				libelle.Text = "ZZTEST Hiver 2025";
				Ihm.Controle<AvDate>(f, "avDate1").Date = new DateTime(2025, 10, 1);
				Ihm.Controle<AvRechFile>(f, "avRechercheSaison").Controls.OfType<TextBox>().Single().Text = "ZZTEST Hiver";
				Ihm.Controle<AvDateNull>(f, "avDated").DateNext = new DateTime(2025, 10, 1);
				// An analysis end of 1 September 2025 before a start of 1 October 2025 is refused,
				// and no collection row is written while the form stays open.
				Ihm.Controle<AvDateNull>(f, "avDatef").DateNext = new DateTime(2025, 9, 1);
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM collection WHERE libelle LIKE 'ZZTEST%'"));

				Ihm.Controle<AvDateNull>(f, "avDatef").DateNext = new DateTime(2026, 3, 31);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM collection c JOIN saison s USING (no_saison) WHERE c.libelle = 'ZZTEST Hiver 2025' AND s.libelle = 'ZZTEST Hiver' " +
									"AND c.date_debut = '2025-10-01' AND c.analyse_date_debut = '2025-10-01' AND c.analyse_date_fin = '2026-03-31'"));
			// The list line shows the label, the start date as dd/MM/yyyy and the season name.
			Assert.Equal(new[] { "ZZTEST Hiver 2025", "01/10/2025", "ZZTEST Hiver" }, Ihm.Ligne(_Browse, "ZZTEST Hiver 2025"));
		}
	}
}
