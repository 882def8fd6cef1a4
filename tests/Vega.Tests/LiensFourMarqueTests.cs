/*
 * Tests the links between brands and suppliers from both sides: suppliers added in a brand's form
 * are saved as lienfourmarque rows and shown again on reopening, and one removed from the
 * supplier's own form disappears. The constructor creates one brand, keeping its key in _Marque
 * for the SQL checks, and two suppliers, then opens the brand list.
 */
using System.Linq;
using System.Windows.Forms;
using AvControl;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les fournisseurs d'une marque (GestionFournisseurs) et les marques d'un fournisseur (GestionMarques)
	/// </summary>
	public class LiensFourMarqueTests : FenetreListe
	{
		private readonly long _Marque;

		public LiensFourMarqueTests()
		{
			Ihm.Sql("DELETE FROM fournisseur WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM marque WHERE nom LIKE 'ZZTEST%'");
			// RETURNING gives the brand's key, which every count binds as @p0.
			_Marque = (long)Ihm.Sql("INSERT INTO marque (nom) VALUES ('ZZTEST MARQUE') RETURNING no_marque");
			Ihm.Sql("INSERT INTO fournisseur (nom) VALUES ('ZZTEST FOUR A'), ('ZZTEST FOUR B')");
			Ouvrir("Paramètres|Fournisseurs et marques|Marques");
		}

		/// <summary>
		/// L'onglet des liens de la fiche, montré comme quand l'utilisateur le choisit
		/// </summary>
		private static AvAddList Liens(Form Fiche)
		{
			var onglet = Ihm.Controle<Control>(Fiche, "GestionFourMarques");
			// The link control sits on a tab page inside a tab control; the casts throw if the
			// form is laid out differently.
			var pages = (TabControl)onglet.Parent.Parent;
			pages.SelectedTab = (TabPage)onglet.Parent;
			return Ihm.Controle<AvAddList>(onglet, "avAddList1");
		}

		private static void Ajouter(AvAddList Liens, string Nom)
		{
			// Types the name into the add list's search box, then clicks its Ajouter button.
			Liens.AvRechFilePlus.Controls.OfType<TextBox>().Single().Text = Nom;
			Ihm.Bouton(Liens, "Ajouter").PerformClick();
		}

		[Fact]
		public void Les_fournisseurs_ajoutes_a_une_marque_sont_lies_et_un_fournisseur_retire_ne_l_est_plus()
		{
			Ihm.Selectionner(_Browse, 0, "ZZTEST MARQUE");
			Saisir("Modifier", f =>
			{
				AvAddList liens = Liens(f);
				Ajouter(liens, "ZZTEST FOUR A");
				Ajouter(liens, "ZZTEST FOUR B");
				Assert.Equal(new[] { "ZZTEST FOUR A", "ZZTEST FOUR B" }, Ihm.Lignes(liens.Browse, 0));
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(2L, Ihm.Sql("SELECT count(*) FROM lienfourmarque WHERE no_marque = @p0", _Marque));

			Ihm.Selectionner(_Browse, 0, "ZZTEST MARQUE");
			Saisir("Modifier", f =>
			{
				Assert.Equal(new[] { "ZZTEST FOUR A", "ZZTEST FOUR B" }, Ihm.Lignes(Liens(f).Browse, 0));
				f.Close();
			});

			// The supplier list is opened in a using block so it is disposed once the check is
			// done.
			using (Form fournisseurs = _Principale.Ouvrir("Paramètres|Fournisseurs et marques|Fournisseurs"))
			{
				Ihm.Selectionner(Ihm.Controle<ListView>(fournisseurs, "browse"), 0, "ZZTEST FOUR A");
				// Modifier opens the supplier form modally, so Repondre waits for that VForm and
				// runs the checks inside it.
				Ihm.Repondre<VForm>(() => Ihm.Bouton(fournisseurs, "Modifier").PerformClick(), f =>
				{
					AvAddList marques = Liens(f);
					Assert.Equal(new[] { "ZZTEST MARQUE" }, Ihm.Lignes(marques.Browse, 0));
					Ihm.Selectionner(marques.Browse, 0, "ZZTEST MARQUE");
					Ihm.Bouton(marques, "Retirer").PerformClick();
					Assert.Empty(Ihm.Lignes(marques.Browse, 0));
					Ihm.Bouton(f, "OK").PerformClick();
				});
			}
			// Only FOUR B stays linked, checked first by name and then by count.
			Assert.Equal("ZZTEST FOUR B", Ihm.Sql("SELECT f.nom FROM lienfourmarque l JOIN fournisseur f USING (no_fournisseur) WHERE l.no_marque = @p0", _Marque));
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM lienfourmarque WHERE no_marque = @p0", _Marque));
		}
	}
}
