/*
 * Tests the promotion group entry, which sits inside the list window itself rather than in a
 * separate form: the constructor seeds model ZZROBE, opens the list and presses Nouveau so each
 * test starts on a blank group. Helpers reach named controls of that window, and AjouterUnite adds
 * one component with its quantity and an optional model filter.
 */
using System.Linq;
using System.Windows.Forms;
using AvForm;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Un groupe de promotion, saisi dans SaisiePormo depuis la liste des groupes
	/// </summary>
	public class PromoTests : FenetreListe
	{
		public PromoTests()
		{
			Ihm.Sql("DELETE FROM promogroup WHERE libelle LIKE 'ZZ%'");
			Ihm.Sql("DELETE FROM modele WHERE code LIKE 'ZZ%'");
			Ihm.Sql("INSERT INTO modele (code, nom, pv) VALUES ('ZZROBE', 'Robe', 50)");
			Ouvrir("Ventes|Groupes de promotions");
			Bouton("Nouveau");
		}

		private void Bouton(string Texte)
		{
			// Buttons are looked up inside the vBoutons container of the list window.
			Ihm.Bouton(C<Control>("vBoutons"), Texte).PerformClick();
		}

		private T C<T>(string Nom) where T : Control
		{
			return Ihm.Controle<T>(_Liste, Nom);
		}

		private void AjouterUnite(int Qte, string Code)
		{
			C<Button>("vAjout").PerformClick();
			C<NumericUpDown>("vQte").Value = Qte;
			// A null code leaves the component unfiltered, which the list later shows as tous les
			// articles.
			if (Code == null)
				return;
			Ihm.Filtrer(_Liste, "Modele", Code);
		}

		[Fact]
		public void Saisir_un_groupe_de_deux_composants_l_enregistrer_et_le_relire()
		{
			C<TextBox>("vNom").Text = "ZZPROMO";
			C<NumericUpDown>("vPourcentage").Value = 20;
			AjouterUnite(2, "ZZROBE Robe");
			AjouterUnite(3, null);
			Bouton("Enregistrer");

			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM promogroup WHERE libelle = 'ZZPROMO' AND pourcentage = 20"));
			// Each component gives quantity:flag in no_promounite order, the flag telling whether
			// its filter XML holds the ZZROBE model id, so 2:true|3:false means the filtered unit
			// then the open one.
			Assert.Equal("2:true|3:false", Ihm.Sql("SELECT string_agg(u.qte || ':' || (coalesce(u.filtrexml, '') LIKE '%\"Modele\"><Id>' || m.no_modele || '</Id>%'), '|' ORDER BY u.no_promounite) " +
												   "FROM promounite u JOIN promogroup g USING (no_promogroup), modele m WHERE g.libelle = 'ZZPROMO' AND m.code = 'ZZROBE'"));

			Bouton("Nouveau");
			// Nouveau empties the entry, so the values below can only come from reloading the
			// selected group.
			Assert.Equal("", C<TextBox>("vNom").Text);
			Ihm.Selectionner(_Browse, 0, "ZZPROMO");
			Assert.Equal("ZZPROMO", C<TextBox>("vNom").Text);
			Assert.Equal(20m, C<NumericUpDown>("vPourcentage").Value);
			var unites = C<ListView>("browsePromoUnite1");
			Assert.Equal(new[] { "2 x ZZROBE Robe", "3 x tous les articles" }, Ihm.Lignes(unites, 0));
			unites.Items[0].Selected = true;
			Assert.Equal(2m, C<NumericUpDown>("vQte").Value);
			C<ListBox>("vCategories").SelectedItem = "Modele";
			Assert.Equal(new object[] { "ZZROBE Robe" }, C<CheckedListBox>("vDonnees").CheckedItems.Cast<object>().Select(d => d.ToString()).ToArray());
		}

		[Fact]
		public void Un_groupe_sans_nom_ni_composant_est_signale_et_rien_n_est_ecrit()
		{
			long avant = (long)Ihm.Sql("SELECT count(*) FROM promogroup");
			Bouton("Enregistrer");
			Assert.Equal(VCtrlHotSpot.CouleurErreur, C<TextBox>("vNom").BackColor);
			Assert.Equal(VCtrlHotSpot.CouleurErreur, C<ListView>("browsePromoUnite1").BackColor);
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM promogroup"));
		}
	}
}
