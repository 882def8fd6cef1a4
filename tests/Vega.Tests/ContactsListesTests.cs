/*
 * A create, modify and delete test shared by the stand-alone contact lists, run once for each
 * subclass with its menu entry, table name and parent search control. The constructor keeps the
 * table and search names, recreates one ZZTEST PARENT supplier and one ZZTEST PARENT brand so
 * either subclass finds its parent, and opens the list. Compte counts rows of that table under a
 * raw SQL condition, so the same test body can check contactfournisseur or contactmarque.
 */
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les contacts fournisseurs (ParamContactFourn) et marques (ParamContactMarque), saisis seuls
	/// </summary>
	public abstract class ContactsListesTests : FenetreListe
	{
		private readonly string _Table;
		private readonly string _RechercheParent;

		protected ContactsListesTests(string Entree, string Table, string RechercheParent)
		{
			_Table = Table;
			_RechercheParent = RechercheParent;
			Ihm.Sql("DELETE FROM fournisseur WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM marque WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("INSERT INTO fournisseur (nom) VALUES ('ZZTEST PARENT')");
			Ihm.Sql("INSERT INTO marque (nom) VALUES ('ZZTEST PARENT')");
			Ouvrir(Entree);
		}

		private long Compte(string Condition)
		{
			// The condition is pasted into the SQL as text; "true" counts every row of the table.
			return (long)Ihm.Sql("SELECT count(*) FROM " + _Table + " WHERE " + Condition);
		}

		[Fact]
		public void Creer_modifier_supprimer_un_contact_et_le_nom_est_obligatoire()
		{
			// Baseline taken before the form opens, compared after the rejected first submit.
			long avant = Compte("true");
			Saisir("Créer", f =>
			{
				var ok = Ihm.Bouton(f, "OK");
				// The first OK with no name must mark the name field and leave the row count
				// unchanged.
				ok.PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxNom").BackColor);
				Assert.Equal(avant, Compte("true"));

				Ihm.Controle<TextBox>(f, "vTextBoxNom").Text = "ZZTEST CONTACT";
				// The parent is typed into the search's inner TextBox and saved under the ZZTEST
				// PARENT row of the matching table.
				Ihm.Controle<AvRechFile>(f, _RechercheParent).Controls.OfType<TextBox>().Single().Text = "ZZTEST PARENT";
				ok.PerformClick();
			});
			Assert.Equal(1L, Compte("nom = 'ZZTEST CONTACT'"));
			// Column 14 shows the parent in title case.
			Assert.Contains("Zztest Parent", Ihm.Lignes(_Browse, 14));

			Ihm.Selectionner(_Browse, 0, "ZZTEST CONTACT");
			Saisir("Modifier", f =>
			{
				Assert.Equal("ZZTEST PARENT", Ihm.Controle<AvRechFile>(f, _RechercheParent).Text);
				Ihm.Controle<TextBox>(f, "vTextBoxPrenom").Text = "Paul";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Compte("nom = 'ZZTEST CONTACT' AND prenom = 'Paul'"));

			Ihm.Selectionner(_Browse, 0, "ZZTEST CONTACT");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Compte("nom = 'ZZTEST CONTACT'"));
		}
	}

	/// <summary>
	/// xUnit runs the inherited test once for this class, against contactfournisseur and the
	/// supplier search.
	/// </summary>
	public class ContactsFournisseursTests : ContactsListesTests
	{
		public ContactsFournisseursTests() : base("Paramètres|Fournisseurs et marques|Contacts fournisseurs", "contactfournisseur", "avRechercheFourn")
		{
		}
	}

	/// <summary>
	/// Runs the same inherited test against contactmarque and the brand search.
	/// </summary>
	public class ContactsMarquesTests : ContactsListesTests
	{
		public ContactsMarquesTests() : base("Paramètres|Fournisseurs et marques|Contacts marques", "contactmarque", "avRechercheMarque")
		{
		}
	}
}
