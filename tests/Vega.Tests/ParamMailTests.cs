/*
 * Checks the e-mail ticket settings window against a local SMTP server created on port 0, whose
 * actual port is read back through _Smtp.Port. For each test, the constructor cleans store data,
 * inserts a ZZTEST store ordered before all others and shows the main window. Dispose stops the
 * server, closes the window and cleans again. Each test fills the form with Remplir and reads the
 * title of the message each button shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VEGABoite;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les tickets par e-mail (ParamMail) : le compte SMTP, sa vérification et le ticket de test,
	/// envoyés au stand-in ServeurSmtp sur 127.0.0.1
	/// </summary>
	public class ParamMailTests : IDisposable
	{
		private readonly FenetrePrincipale _Principale = new FenetrePrincipale(Path.GetDirectoryName(typeof(ParamMailTests).Assembly.Location));
		/// <summary>
		/// Messages received by this server are the ones the assertions inspect.
		/// </summary>
		private readonly ServeurSmtp.ServeurSmtp _Smtp = new ServeurSmtp.ServeurSmtp(0, null);
		private readonly long _Magasin;

		public ParamMailTests()
		{
			DonneesMagasins.Nettoyer();
			// Le magasin du poste est le premier des magasins
			_Magasin = (long)Ihm.Sql("INSERT INTO magasin (nom, no_monnaies, ordre) SELECT 'ZZTEST MAIL', @p0, COALESCE(MIN(ordre), 0) - 1 FROM magasin RETURNING no_magasin", DonneesMagasins.Monnaie());
			_Principale.Show();
		}

		public void Dispose()
		{
			// The server is disposed before the window.
			_Smtp.Dispose();
			_Principale.Dispose();
			DonneesMagasins.Nettoyer();
		}

		private Form Ouvrir()
		{
			return _Principale.Ouvrir("Paramètres|Magasins|Tickets par e-mail");
		}

		private static void Remplir(Form Fenetre, int Port)
		{
			Ihm.Controle<TextBox>(Fenetre, "vEmailE").Text = "caisse@vega.test";
			Ihm.Controle<TextBox>(Fenetre, "vUrlServeur").Text = "127.0.0.1";
			Ihm.Controle<NumericUpDown>(Fenetre, "vPort").Value = Port;
			Ihm.Controle<TextBox>(Fenetre, "vUtilisateur").Text = "caisse";
			Ihm.Controle<TextBox>(Fenetre, "vPw").Text = "secret";
			Ihm.Controle<CheckBox>(Fenetre, "vSSL").Checked = false;
			Ihm.Controle<TextBox>(Fenetre, "vEmailT").Text = "client@vega.test";
		}

		/// <summary>
		/// Clique le bouton, puis lit le titre du message qu'il affiche et le ferme
		/// </summary>
		private static string Message(Form Fenetre, string Bouton)
		{
			string titre = null;
			// The callback records the message's title and closes it; null is returned if the
			// callback never runs.
			Ihm.Repondre<Form>(() => Ihm.Controle<Button>(Fenetre, Bouton).PerformClick(), m =>
			{
				titre = m.Text;
				m.Close();
			});
			return titre;
		}

		[Fact]
		public void Regler_verifier_et_envoyer_le_ticket_de_test()
		{
			long vente = (long)Ihm.Sql("INSERT INTO entvte (no_magasin) VALUES (@p0) RETURNING no_entvte", _Magasin);
			Ihm.Sql("INSERT INTO ligvte (no_entvte, libelle, quantite, prix) VALUES (@p0, 'ZZTEST ARTICLE', 2, 9.5)", vente);

			Form fenetre = Ouvrir();
			Remplir(fenetre, _Smtp.Port);
			// Checking the connection sends one message to the recipient address, and the result
			// box is titled "Connection".
			Assert.Equal("Connection", Message(fenetre, "vButtonCheck"));
			Assert.Equal(new[] { "client@vega.test" }, _Smtp.Messages.Single().A);
			// vOk saves and disposes the window; the reopened window must show the saved values.
			Ihm.Controle<Button>(fenetre, "vOk").PerformClick();
			Assert.True(fenetre.IsDisposed);

			fenetre = Ouvrir();
			Assert.Equal("caisse@vega.test", Ihm.Controle<TextBox>(fenetre, "vEmailE").Text);
			Assert.Equal(_Smtp.Port, (int)Ihm.Controle<NumericUpDown>(fenetre, "vPort").Value);
			Assert.Equal("client@vega.test", Ihm.Controle<TextBox>(fenetre, "vEmailT").Text);
			// The test ticket is built from the inserted sale, so its body carries the article and
			// 2 × 9.5 written as "19,00".
			Ihm.Controle<Button>(fenetre, "vtest").PerformClick();
			fenetre.Close();

			ServeurSmtp.Message ticket = _Smtp.Messages.Last();
			Assert.Equal("caisse", ticket.Utilisateur);
			Assert.Equal("Test d'impression de ticket", ticket.Sujet);
			Assert.Contains("ZZTEST ARTICLE", ticket.Corps);
			Assert.Contains("19,00", ticket.Corps);
		}

		[Fact]
		public void Un_mauvais_port_ou_aucune_vente_est_signale()
		{
			Form fenetre = Ouvrir();
			// The server is disposed before its port is entered, so the check gets no connection
			// and shows "Erreur de connexion"; with no sale for the store, the test ticket shows
			// "Alert".
			_Smtp.Dispose();
			Remplir(fenetre, _Smtp.Port);
			Assert.Equal("Erreur de connexion", Message(fenetre, "vButtonCheck"));
			Assert.Equal("Alert", Message(fenetre, "vtest"));
			fenetre.Close();
		}
	}
}
