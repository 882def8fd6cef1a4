/*
 * Tests the store group list and its form: two ZZTEST stores are created through DonneesMagasins,
 * then a group is created, renamed, cut down to one store and deleted, with the link table checked
 * by SQL after each save. The constructor and Dispose both clean the test stores, before and after
 * each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les groupes de magasins, de la liste ParamGroupesMagasins à la saisie ParamGroupesMagasinsModif
	/// </summary>
	public class GroupesMagasinsTests : FenetreListe, IDisposable
	{
		/// <summary>
		/// Because the class lists IDisposable again, IDisposable.Dispose maps to this new method
		/// rather than the hidden base one; it still runs the base cleanup first.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
			DonneesMagasins.Nettoyer();
		}

		public GroupesMagasinsTests()
		{
			Ihm.Sql("DELETE FROM groupe_magasins WHERE libelle LIKE 'ZZTEST%'");
			DonneesMagasins.Nettoyer();
			DonneesMagasins.Creer("ZZTEST NORD");
			DonneesMagasins.Creer("ZZTEST SUD");
			Ouvrir("Paramètres|Magasins|Groupes de magasins");
		}

		private static void Cocher(Form Saisie, params string[] Magasins)
		{
			var liste = Ihm.Controle<CheckedListBox>(Saisie, "vListeMagasins");
			// Sets each item's check from the given names, so any store not named, whether a test
			// store or not, ends up unchecked.
			for (int i = 0; i < liste.Items.Count; i++)
				liste.SetItemChecked(i, Magasins.Contains(liste.Items[i].ToString()));
		}

		[Fact]
		public void Creer_modifier_supprimer_un_groupe()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").Text = "ZZTEST GROUPE";
				Cocher(f, "ZZTEST NORD", "ZZTEST SUD");
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Contains("ZZTEST GROUPE", Ihm.Lignes(_Browse, 0));
			// Two link rows, one for each checked store.
			Assert.Equal(2L, Ihm.Sql("SELECT count(*) FROM groupe_magasins_magasin JOIN groupe_magasins USING (no_groupe_magasins) WHERE libelle = 'ZZTEST GROUPE'"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST GROUPE");
			Saisir("Modifier", f =>
			{
				var liste = Ihm.Controle<CheckedListBox>(f, "vListeMagasins");
				// Filtered to ZZTEST names because other stores in the database may also be
				// listed.
				Assert.Equal(new[] { "ZZTEST NORD", "ZZTEST SUD" }, liste.CheckedItems.Cast<object>().Select(o => o.ToString()).Where(n => n.StartsWith("ZZTEST")));
				Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").Text = "ZZTEST GROUPE SUD";
				Cocher(f, "ZZTEST SUD");
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The renamed group keeps only the south store: checked here by name and on the next
			// line by count.
			Assert.Equal("ZZTEST SUD", Ihm.Sql("SELECT m.nom FROM groupe_magasins_magasin JOIN groupe_magasins g USING (no_groupe_magasins) JOIN magasin m USING (no_magasin) WHERE g.libelle = 'ZZTEST GROUPE SUD'"));
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM groupe_magasins_magasin JOIN groupe_magasins USING (no_groupe_magasins) WHERE libelle = 'ZZTEST GROUPE SUD'"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST GROUPE SUD");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM groupe_magasins WHERE libelle LIKE 'ZZTEST%'"));
			Assert.DoesNotContain("ZZTEST GROUPE SUD", Ihm.Lignes(_Browse, 0));
		}

		[Fact]
		public void Un_groupe_sans_libelle_ni_magasin_est_signale_et_rien_n_est_ecrit()
		{
			long avant = (long)Ihm.Sql("SELECT count(*) FROM groupe_magasins");
			Saisir("Créer", f =>
			{
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "schemaTextBoxLibelle").BackColor);
				// An empty form marks both the label and the store picker.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<Control>(f, "AvMultiMag").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM groupe_magasins"));
		}
	}
}
