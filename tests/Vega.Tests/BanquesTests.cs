/*
 * An xUnit class, so the constructor runs again before each test. Each test opens a menu entry,
 * fills a form's controls by name, clicks OK, and then checks the result with SQL on the database.
 * The constructor first removes anything named ZZTEST and the test country, then inserts a fresh
 * country for the test to use. Created rows are deleted through the list's Supprimer button, so a
 * test that passes leaves no ZZTEST rows behind.
 */
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les banques (ParamBanque, ParamBanqueModif) et les comptes bancaires (ParamCompteBanque, ParamCompteBanqueModif)
	/// </summary>
	public class BanquesTests : FenetreListe
	{
		/// <summary>
		/// Key of the country inserted by the constructor. It goes into the bank's country search
		/// and into the bank that the account test inserts directly.
		/// </summary>
		private readonly long _Pays;

		public BanquesTests()
		{
			// Leftovers of a run that stopped early are removed first: accounts, then banks, then
			// the country. Otherwise the count(*) = 1 checks could find old rows.
			Ihm.Sql("DELETE FROM comptebanque WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM banque WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM pays WHERE pays = 'ZZFIN BANQUES'");
			_Pays = (long)Ihm.Sql("INSERT INTO pays (pays) VALUES ('ZZFIN BANQUES') RETURNING no_pays");
		}

		[Fact]
		public void Creer_modifier_supprimer_une_banque()
		{
			Ouvrir("Paramètres|Finances|Banques");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").Text = "ZZTEST BANQUE";
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "NANTES";
				Ihm.Controle<AvRechFile>(f, "avPays1").ChoixNo = _Pays;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Exactly one row must match the name, the town and the chosen country key, which
			// shows that all three controls reached their columns.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM banque WHERE nom = 'ZZTEST BANQUE' AND ville = 'NANTES' AND no_pays = @p0", _Pays));

			// The list is expected to show the name as "Zztest banque", although it was typed and
			// is stored in capitals.
			Ihm.Selectionner(_Browse, 0, "Zztest banque");
			Saisir("Modifier", f =>
			{
				Assert.Equal("NANTES", Ihm.Controle<TextBox>(f, "vTextBoxVille").Text);
				Ihm.Controle<TextBox>(f, "vTextBoxAdr1").Text = "2 QUAI DE LA FOSSE";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The address typed into vTextBoxAdr1 must be stored in the adresse1 column.
			Assert.Equal("2 QUAI DE LA FOSSE", Ihm.Sql("SELECT adresse1 FROM banque WHERE nom = 'ZZTEST BANQUE'"));

			Ihm.Selectionner(_Browse, 0, "Zztest banque");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM banque WHERE nom LIKE 'ZZTEST%'"));
		}

		[Fact]
		public void Une_banque_sans_nom_ni_pays_est_signalee_et_rien_n_est_ecrit()
		{
			Ouvrir("Paramètres|Finances|Banques");
			// Counts every bank, not only the ZZTEST ones, so the check below holds whatever other
			// banks exist.
			long avant = (long)Ihm.Sql("SELECT count(*) FROM banque");
			Saisir("Créer", f =>
			{
				// OK is clicked with the name and country empty. Only the name box's colour is
				// checked.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM banque"));
		}

		[Fact]
		public void Creer_modifier_supprimer_un_compte_bancaire_de_la_banque_choisie()
		{
			// The bank is inserted directly in SQL, so the account form has a bank to find.
			long banque = (long)Ihm.Sql("INSERT INTO banque (nom, no_pays) VALUES ('ZZTEST BANQUE DU COMPTE', @p0) RETURNING no_banque", _Pays);
			Ouvrir("Paramètres|Finances|Comptes bancaires");
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxRaisonSociale").Text = "ZZTEST COMPTE";
				Ihm.Bouton(f, "OK").PerformClick();
				// The first OK, with no bank chosen, must colour the search control's first child
				// with the error colour.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<AvRechFile>(f, "avBanque").Controls[0].BackColor);

				var recherche = Ihm.Controle<AvRechFile>(f, "avBanque");
				recherche.Controls[0].Text = "ZZTEST BANQUE DU";
				recherche.Controls[0].Focus();
				// Moving the focus out of the search box with a partial name is expected to
				// resolve it to the one matching bank, so ChoixNo equals the inserted key.
				Ihm.Controle<TextBox>(f, "vCodeBanque").Focus();
				Assert.Equal(banque, recherche.ChoixNo);
				Ihm.Controle<TextBox>(f, "vCodeBanque").Text = "30004";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM comptebanque WHERE nom = 'ZZTEST COMPTE' AND no_banque = @p0 AND codebanque = '30004'", banque));
			// Column 1 of the account list is expected to show the bank's name in this mixed case.
			Assert.Contains("Zztest Banque Du Compte", Ihm.Lignes(_Browse, 1));

			Ihm.Selectionner(_Browse, 0, "Zztest Compte");
			Saisir("Modifier", f =>
			{
				// The edit form shows the bank name as stored, in capitals.
				Assert.Equal("ZZTEST BANQUE DU COMPTE", Ihm.Controle<AvRechFile>(f, "avBanque").Text);
				Ihm.Controle<TextBox>(f, "vCleRib").Text = "12";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("12", Ihm.Sql("SELECT clerib FROM comptebanque WHERE nom = 'ZZTEST COMPTE'"));

			Ihm.Selectionner(_Browse, 0, "Zztest Compte");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM comptebanque WHERE nom LIKE 'ZZTEST%'"));
		}
	}
}
