/*
 * Checks that supplier contacts edited in the GestionContacts tab of a supplier's form are written
 * to contactfournisseur only when the supplier form itself is validated. The constructor clears
 * ZZTEST suppliers and ZZCONTACT countries, inserts one country with a province and one supplier,
 * then opens the supplier list. Fiche selects that supplier, opens its modification form and
 * passes the form and its contacts tab to the test body. Database counts are taken both while the
 * form is open and after OK, to show when the write happens.
 */
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les contacts d'un fournisseur dans sa fiche (GestionContacts, BContact), écrits avec elle
	/// </summary>
	public class ContactsFicheTests : FenetreListe
	{
		private readonly long _Fournisseur;

		public ContactsFicheTests()
		{
			Ihm.Sql("DELETE FROM fournisseur WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM pays WHERE pays LIKE 'ZZCONTACT%'");
			// The province is shown next to the country in the contact list, as "ZZCONTACT PAYS
			// (Nord)".
			Ihm.Sql("INSERT INTO pays (pays, province) VALUES ('ZZCONTACT PAYS', 'Nord')");
			_Fournisseur = (long)Ihm.Sql("INSERT INTO fournisseur (nom) VALUES ('ZZTEST FOUR C') RETURNING no_fournisseur");
			Ouvrir("Paramètres|Fournisseurs et marques|Fournisseurs");
		}

		/// <summary>
		/// Selects the supplier by its name in column 0, then hands the test the modification form
		/// and its GestionContacts control, looked up by name.
		/// </summary>
		private void Fiche(System.Action<Form, Control> Saisie)
		{
			Ihm.Selectionner(_Browse, 0, "ZZTEST FOUR C");
			Saisir("Modifier", f => Saisie(f, Ihm.Controle<Control>(f, "GestionContacts")));
		}

		private static string[] Contacts(Control Onglet)
		{
			// Column 0 of browseBContact holds the contact names.
			return Ihm.Lignes(Ihm.Controle<ListView>(Onglet, "browseBContact"), 0);
		}

		[Fact]
		public void Un_contact_ajoute_dans_la_fiche_est_ecrit_avec_elle()
		{
			Fiche((f, contacts) =>
			{
				// The tab's create button opens a VForm for one contact, which Repondre lets the
				// test fill.
				Ihm.Repondre<VForm>(() => Ihm.Controle<Button>(contacts, "vButtonCreate").PerformClick(), c =>
				{
					// The contact window opens with the current supplier already chosen.
					Assert.Equal("ZZTEST FOUR C", Ihm.Controle<AvRechFile>(c, "avRechercheFourn").Text);
					Ihm.Controle<TextBox>(c, "vTextBoxNom").Text = "ZZTEST CONTACT";
					// The country is typed in lower case into the search's inner TextBox and
					// resolves to ZZCONTACT PAYS, as the list check below shows.
					Ihm.Controle<AvRechFile>(c, "avPays1").Controls.OfType<TextBox>().Single().Text = "zzcontact pays";
					Ihm.Bouton(c, "OK").PerformClick();
				});
				Assert.Equal(new[] { "ZZTEST CONTACT" }, Contacts(contacts));
				// Sub-item 7 of the first row shows the country followed by its province in
				// brackets.
				Assert.Equal("ZZCONTACT PAYS (Nord)", Ihm.Controle<ListView>(contacts, "browseBContact").Items[0].SubItems[7].Text);
				// The contact is only in the tab: no row exists yet while the supplier form is
				// still open.
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM contactfournisseur WHERE no_fournisseur = @p0", _Fournisseur));
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// After OK on the supplier form, the contact row exists and points to the chosen
			// country.
			Assert.Equal("ZZCONTACT PAYS", Ihm.Sql("SELECT p.pays FROM contactfournisseur c JOIN pays p USING (no_pays) WHERE c.nom = 'ZZTEST CONTACT' AND c.no_fournisseur = @p0", _Fournisseur));

			// Reopening the supplier shows that the contact is read back from the database.
			Fiche((f, contacts) =>
			{
				Assert.Equal(new[] { "ZZTEST CONTACT" }, Contacts(contacts));
				f.Close();
			});
		}

		[Fact]
		public void Un_contact_annule_ou_supprime_dans_la_fiche_ne_touche_la_base_qu_a_sa_validation()
		{
			// A contact already in the database, for the deletion half of the test.
			Ihm.Sql("INSERT INTO contactfournisseur (no_fournisseur, nom) VALUES (@p0, 'ZZTEST ANCIEN')", _Fournisseur);
			Fiche((f, contacts) =>
			{
				Ihm.Repondre<VForm>(() => Ihm.Controle<Button>(contacts, "vButtonCreate").PerformClick(), c =>
				{
					Ihm.Controle<TextBox>(c, "vTextBoxNom").Text = "ZZTEST ANNULE";
					// Annuler drops the new contact, so it never reaches the tab's list.
					Ihm.Bouton(c, "Annuler").PerformClick();
				});
				Ihm.Selectionner(Ihm.Controle<ListView>(contacts, "browseBContact"), 0, "ZZTEST ANCIEN");
				// Deleting in the tab empties the list, while the database row stays until the
				// supplier form is validated.
				Ihm.RepondreOui(() => Ihm.Controle<Button>(contacts, "vButtonDelete").PerformClick());
				Assert.Empty(Contacts(contacts));
				Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM contactfournisseur WHERE no_fournisseur = @p0", _Fournisseur));
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// OK on the supplier form applies the deletion made in the tab.
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM contactfournisseur WHERE no_fournisseur = @p0", _Fournisseur));
		}
	}
}
