/*
 * Covers size grids, parcels and quantity grids: each test fills an edit form through its
 * controls, presses OK and reads the result back with SQL, often as one string_agg text such as
 * "S:1,M:2,L:3" built in order. GrilleSML inserts a three-size grid directly in the database and
 * ChoisirGrille picks it in a form, so the parcel and quantity tests must call GrilleSML first.
 * The constructor clears every ZZTEST row from the four tables, and each test opens its own menu
 * entry.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Grilles de tailles (ParamGT, ParamGTModif, BrowseTaille), colis (ParamGestionColis, BrowseColis)
	/// et grilles de quantités (ParamGestionQtes, BrowseQte)
	/// </summary>
	public class GrillesTaillesTests : FenetreListe
	{
		public GrillesTaillesTests()
		{
			// Removes the ZZTEST leftovers of parcels and quantity grids before those of size
			// grids and brands.
			Ihm.Sql("DELETE FROM colisgrille WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM grille_qte WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM grille_taille WHERE libelle LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM marque WHERE nom LIKE 'ZZTEST%'");
		}

		private static string Tailles(string Grille)
		{
			// Joins each size to its grid by label and concatenates label:order pairs sorted by
			// ordre, so a grid S, M, L reads back as "S:1,M:2,L:3".
			return (string)Ihm.Sql("SELECT string_agg(lt.libelle || ':' || lt.ordre, ',' ORDER BY lt.ordre) FROM libtaille lt JOIN grille_taille gt USING (no_grille_taille) WHERE gt.libelle = @p0", Grille);
		}

		/// <summary>
		/// Une grille S, M, L créée en base
		/// </summary>
		private static void GrilleSML()
		{
			// RETURNING hands back the new grid's key as a long, and the three size rows reuse it
			// as @p0.
			long no = (long)Ihm.Sql("INSERT INTO grille_taille (libelle) VALUES ('ZZTEST Grille SML') RETURNING no_grille_taille");
			Ihm.Sql("INSERT INTO libtaille (no_grille_taille, libelle, ordre) VALUES (@p0, 'S', 1), (@p0, 'M', 2), (@p0, 'L', 3)", no);
		}

		/// <summary>
		/// Choisit la grille de tailles de la fiche, comme en quittant sa zone
		/// </summary>
		private static void ChoisirGrille(Form Fiche)
		{
			// The name must match the grid that GrilleSML inserted; Single throws unless the
			// search control holds exactly one text box.
			Ihm.Controle<AvRechFile>(Fiche, "avRechercheGroupeGT").Controls.OfType<TextBox>().Single().Text = "ZZTEST Grille SML";
			Fiche.ValidateChildren();
		}

		[Fact]
		public void Creer_modifier_supprimer_une_grille_de_tailles()
		{
			Ouvrir("Paramètres|Articles|Grilles de tailles");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxGT").Text = "ZZTEST Tailles adulte";
				var tailles = Ihm.Controle<ListView>(f, "browse1");
				Ihm.SaisirCellule(tailles, 0, 0, "S");
				Ihm.SaisirCellule(tailles, 0, 1, "M");
				Ihm.SaisirCellule(tailles, 0, 2, "L");
				// A new grid starts out marked as in use.
				Assert.True(Ihm.Controle<CheckBox>(f, "vCheckUse").Checked);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("S:1,M:2,L:3", Tailles("ZZTEST Tailles adulte"));
			// The list row starts with the label, an empty column and "Oui", followed by one
			// column per size.
			Assert.Equal(new[] { "ZZTEST Tailles adulte", "", "Oui", "S", "M", "L" }, Ihm.Ligne(_Browse, "ZZTEST Tailles adulte").Take(6));

			Ihm.Selectionner(_Browse, 0, "ZZTEST Tailles adulte");
			Saisir("Modifier", f =>
			{
				var tailles = Ihm.Controle<ListView>(f, "browse1");
				// Renames the middle size before the columns are reordered.
				Ihm.SaisirCellule(tailles, 0, 1, "XM");
				// La colonne de L est glissée en tête
				tailles.GetType().GetMethod("OnColumnReordered", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(tailles, new object[] { new ColumnReorderedEventArgs(2, 0, tailles.Columns[2]) });
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// After L is dragged first, the saved order follows the displayed columns: L gets 1, S
			// gets 2 and the renamed size gets 3, while the list shows it as "Xm".
			Assert.Equal("L:1,S:2,XM:3", Tailles("ZZTEST Tailles adulte"));
			Assert.Equal(new[] { "L", "S", "Xm" }, Ihm.Ligne(_Browse, "ZZTEST Tailles adulte").Skip(3).Take(3));

			Ihm.Selectionner(_Browse, 0, "ZZTEST Tailles adulte");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM grille_taille WHERE libelle LIKE 'ZZTEST%'"));
			// Deleting a grid must also remove its sizes, so no libtaille row may point to a grid
			// that no longer exists.
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM libtaille lt WHERE NOT EXISTS (SELECT 1 FROM grille_taille gt WHERE gt.no_grille_taille = lt.no_grille_taille)"));
		}

		[Fact]
		public void Une_grille_sans_libelle_sans_taille_ou_avec_un_trou_est_signalee_et_rien_n_est_ecrit()
		{
			Ouvrir("Paramètres|Articles|Grilles de tailles");
			// Counted before the form opens; the last line compares against it after three refused
			// saves, proving nothing was written.
			long avant = (long)Ihm.Sql("SELECT count(*) FROM grille_taille");
			Saisir("Créer", f =>
			{
				var libelle = Ihm.Controle<TextBox>(f, "vTextBoxGT");
				var tailles = Ihm.Controle<ListView>(f, "browse1");
				Ihm.SaisirCellule(tailles, 0, 0, "S");
				Ihm.Bouton(f, "OK").PerformClick();
				// First case: a size but no label marks the label box.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, libelle.BackColor);

				libelle.Text = "ZZTEST Vide";
				Ihm.SaisirCellule(tailles, 0, 0, "");
				Ihm.Bouton(f, "OK").PerformClick();
				// Second case: the label is given but the only size is emptied, so the size list
				// is marked.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, tailles.BackColor);

				// Resets the colour so the next check proves a new mark rather than the one left
				// by the second case.
				tailles.BackColor = SystemColorsWindow;
				// Third case: only the third column is filled and the first two stay empty, a hole
				// that must also be refused.
				Ihm.SaisirCellule(tailles, 0, 2, "L");
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, tailles.BackColor);
				// Closed without saving, since every OK was refused.
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM grille_taille"));
		}

		/// <summary>
		/// Holds the system window colour that the empty-grid test uses to reset the size list.
		/// </summary>
		private static readonly System.Drawing.Color SystemColorsWindow = System.Drawing.SystemColors.Window;

		[Fact]
		public void Un_colis_garde_ses_pieces_par_taille()
		{
			GrilleSML();
			Ihm.Sql("INSERT INTO marque (nom) VALUES ('ZZTEST MARQUE COLIS')");
			Ouvrir("Paramètres|Articles|Colis");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST Colis 6";
				ChoisirGrille(f);
				Ihm.Controle<AvRechFile>(f, "avRechFilemarque").Controls.OfType<TextBox>().Single().Text = "ZZTEST MARQUE COLIS";
				Ihm.Controle<TextBox>(f, "schemacolors").Text = "Rouge, Bleu";
				var pieces = Ihm.Controle<ListView>(f, "listeAvecBouton1");
				// The parcel form takes its piece columns from the chosen grid, in the grid's
				// order.
				Assert.Equal(new[] { "S", "M", "L" }, pieces.Columns.Cast<ColumnHeader>().Take(3).Select(c => c.Text));
				Ihm.SaisirCellule(pieces, 0, 0, "1");
				Ihm.SaisirCellule(pieces, 0, 1, "3");
				Ihm.SaisirCellule(pieces, 0, 2, "2");
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Reads the pieces per size in order, but only finds them if the parcel is linked to
			// the right grid and brand and kept its colours, so this one string checks all of it.
			Assert.Equal("S:1,M:3,L:2", Ihm.Sql("SELECT string_agg(l.taille || ':' || l.piece, ',' ORDER BY l.ordre) FROM colistaille l JOIN colisgrille c USING (no_colisgrille) " +
												  "JOIN grille_taille g USING (no_grille_taille) JOIN marque m USING (no_marque) WHERE c.libelle = 'ZZTEST Colis 6' AND g.libelle = 'ZZTEST Grille SML' AND m.nom = 'ZZTEST MARQUE COLIS' AND c.colors = 'Rouge, Bleu'"));
			Assert.Equal(new[] { "ZZTEST Colis 6", "ZZTEST Grille SML", "ZZTEST MARQUE COLIS", "Rouge, Bleu", "1", "3", "2" }, Ihm.Ligne(_Browse, "ZZTEST Colis 6"));

			// Rouvert, le colis montre les tailles de sa grille et ses pièces ; une pièce changée est écrite, les autres restent
			Ihm.Selectionner(_Browse, 0, "ZZTEST Colis 6");
			Saisir("Modifier", f =>
			{
				var pieces = Ihm.Controle<ListView>(f, "listeAvecBouton1");
				Assert.Equal(new[] { "S", "M", "L" }, pieces.Columns.Cast<ColumnHeader>().Take(3).Select(c => c.Text));
				// Concatenating columns 0, 1 and 2 gives exactly "1","3","2" only when the list
				// holds a single row with those pieces.
				Assert.Equal(new[] { "1", "3", "2" }, Ihm.Lignes(pieces, 0).Concat(Ihm.Lignes(pieces, 1)).Concat(Ihm.Lignes(pieces, 2)));
				Ihm.SaisirCellule(pieces, 0, 1, "4");
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Only M changed; S and L keep their pieces.
			Assert.Equal("S:1,M:4,L:2", Ihm.Sql("SELECT string_agg(l.taille || ':' || l.piece, ',' ORDER BY l.ordre) FROM colistaille l JOIN colisgrille c USING (no_colisgrille) WHERE c.libelle = 'ZZTEST Colis 6'"));
		}

		[Fact]
		public void Une_grille_de_quantites_garde_ses_quantites_par_taille()
		{
			GrilleSML();
			Ouvrir("Paramètres|Articles|Grilles de quantités");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZTEST Quantités";
				ChoisirGrille(f);
				var quantites = Ihm.Controle<ListView>(f, "listeAvecBouton1");
				// A fourth column follows the three sizes.
				Assert.Equal(new[] { "S", "M", "L", "P#4" }, quantites.Columns.Cast<ColumnHeader>().Take(4).Select(c => c.Text));
				Ihm.SaisirCellule(quantites, 0, 0, "4");
				Ihm.SaisirCellule(quantites, 0, 2, "5");
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Only filled cells are written: the empty M cell produces no row, so order 2 is
			// absent.
			Assert.Equal("1:4,3:5", Ihm.Sql("SELECT string_agg(l.ordre || ':' || l.qt_liv, ',' ORDER BY l.ordre) FROM liste_grille_qte l JOIN grille_qte g USING (no_grille_qte) WHERE g.libelle = 'ZZTEST Quantités'"));
			// In the list, the empty size stays as an empty cell between the two quantities.
			Assert.Equal(new[] { "ZZTEST Quantités", "4", "", "5" }, Ihm.Ligne(_Browse, "ZZTEST Quantités"));
		}
	}
}
