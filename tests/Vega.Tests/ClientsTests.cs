/*
 * Tests the client form opened from the client list. The constructor deletes ZZ clients, with
 * their vouchers first, and their ZZ mailing lists. It then creates two lists, one per channel,
 * and opens the screen. The tests cover creation and editing and the duplicate dialog. They also
 * check name correction through VerifNoms and the intracommunity VAT check. Other tests check the
 * error colour each invalid field gets, and card printing when an environment variable asks for
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using Clients;
using LienSGBDM.UIs;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// La fiche client ClientsModif, ouverte de la liste des clients (créer, modifier, doublons),
	/// la vérification des noms (VerifNoms) et celle du numéro de TVA intracommunautaire
	/// </summary>
	public class ClientsTests : FenetreListe
	{
		public ClientsTests()
		{
			// Vouchers are deleted before their clients because they reference membre.no_membre.
			Ihm.Sql("DELETE FROM bon WHERE no_membre IN (SELECT no_membre FROM membre WHERE nom LIKE 'ZZ%')");
			Ihm.Sql("DELETE FROM membre WHERE nom LIKE 'ZZ%'; DELETE FROM clidiffusion WHERE libelle LIKE 'ZZ%'");
			Ihm.Sql("INSERT INTO clidiffusion (libelle, canal) VALUES ('ZZLISTE NOUVEAUTES', 1), ('ZZLISTE SOLDES', 2)");
			Ouvrir("Clients|Fiches clients");
		}

		private static void Nommer(Control Fiche, string Nom, string Prenom)
		{
			Ihm.Controle<TextBox>(Fiche, "vTextBoxNom").Text = Nom;
			Ihm.Controle<TextBox>(Fiche, "vTextBoxPrenom").Text = Prenom;
		}

		/// <summary>
		/// Returns a control's background, which the tests compare to the error colour.
		/// </summary>
		private static System.Drawing.Color Couleur(Control Fiche, string Nom)
		{
			return Ihm.Controle<Control>(Fiche, Nom).BackColor;
		}

		[Fact]
		public void H1_creer_modifier_un_client_puis_le_retrouver_en_doublon()
		{
			Saisir("Créer", f =>
			{
				// The lower-case name is expected to be stored as ZZDUPONT, and the spaced phone
				// number as 0612345678.
				Nommer(f, "zzdupont", "Marie");
				Ihm.Controle<TextBox>(f, "vTextBoxAdr1").Text = "3 rue des Lilas";
				Ihm.Controle<AvVille>(f, "avVille1").CodePostal = "69001";
				Ihm.Controle<AvVille>(f, "avVille1").Ville = "LYON";
				Ihm.Controle<AvPhone>(f, "avPhoneTelPortable").Text = "06 12 34 56 78";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownJJ1").Value = 15;
				Ihm.Controle<AvComboMonth>(f, "avComboMonthMM1").Value = 6;
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownAA1").Value = 1980;
				// The age box must show the value CalculAge gives for 15/06/1980.
				Assert.Equal(TemplateObjet.API.FormatDate.CalculAge(15, 6, 1980), (int)Ihm.Controle<NumericUpDown>(f, "vNumericUpDownAge").Value);
				Ihm.Controle<ListView>(f, "browseCliDiffusion1").Items.Cast<ListViewItem>().Single(i => i.Text == "ZZLISTE SOLDES").Checked = true;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Besides the typed fields, the query expects the defaults the form fills in: store 1
			// on the client family, country 1 on the address, and card type 1.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM membre m JOIN familleclient f USING (no_familleclient) JOIN adresses a ON (a.no_membre = m.no_membre) " +
									"JOIN carte c ON (c.no_membre = m.no_membre) JOIN code k ON (k.no_carte = c.no_carte) " +
									"WHERE m.nom = 'ZZDUPONT' AND m.prenom = 'Marie' AND m.tel1 = '0612345678' AND m.jj1 = 15 AND m.mm1 = 6 AND m.aa1 = 1980 " +
									"AND a.adresse1 = '3 rue des Lilas' AND a.code_postal = '69001' AND a.ville = 'LYON' AND a.no_pays = 1 AND f.no_magasin = 1 AND c.no_type_carte = 1"));
			Assert.Equal("ZZLISTE SOLDES", Ihm.Sql("SELECT d.libelle FROM membre_clidiffusion l JOIN clidiffusion d USING (no_clidiffusion) JOIN membre m USING (no_membre) WHERE m.nom = 'ZZDUPONT'"));

			Ihm.Selectionner(_Browse, 0, "ZZDUPONT");
			Saisir("Modifier", f =>
			{
				Assert.Equal("LYON", Ihm.Controle<AvVille>(f, "avVille1").Ville);
				Assert.True(Ihm.Controle<ListView>(f, "browseCliDiffusion1").Items.Cast<ListViewItem>().Single(i => i.Text == "ZZLISTE SOLDES").Checked);
				Ihm.Controle<AvVille>(f, "avVille1").Ville = "VILLEURBANNE";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("VILLEURBANNE", Ihm.Sql("SELECT a.ville FROM adresses a JOIN membre m USING (no_membre) WHERE m.nom = 'ZZDUPONT'"));

			// The same name in a different case opens SelectionClient. Accepting the listed match
			// turns the form into editing that client, so no second client is created.
			Saisir("Créer", f =>
			{
				Nommer(f, "ZZDUPONT", "marie");
				Ihm.Repondre<SelectionClient>(() =>
				{
					Ihm.Bouton(f, "OK").PerformClick();
					// Pumps pending messages after the click, while Repondre waits for the dialog.
					Application.DoEvents();
				}, s =>
				{
					Assert.Equal(new[] { "VILLEURBANNE" }, Ihm.Lignes(Ihm.Controle<ListView>(s, "browse"), 3));
					// The dialog's OK button sits inside its only Panel.
					Ihm.Bouton(s.Controls.OfType<Panel>().Single(), "OK").PerformClick();
				});
				Assert.Equal("Modification d'un client", f.Text);
				Assert.Equal("VILLEURBANNE", Ihm.Controle<AvVille>(f, "avVille1").Ville);
				f.Close();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM membre WHERE nom = 'ZZDUPONT'"));
		}

		[Fact]
		public void H2_le_bouton_verifie_les_noms_et_rend_les_noms_corriges()
		{
			Saisir("Créer", f =>
			{
				var verifier = Ihm.Controle<Button>(f, "vButtonCheckNames");
				// With empty names the check flags the first name in the error colour.
				verifier.PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Couleur(f, "vTextBoxPrenom"));

				// Extra spaces, lower case and a digit: VerifNoms must show "ZZ DUPONT" and a
				// remark mentioning the 2. After OK the form gets "Jean-Pierre".
				Nommer(f, "  zz   dupont ", "jean -pierre2");
				Ihm.Repondre<VerifNoms>(verifier.PerformClick, v =>
				{
					Assert.Equal("ZZ DUPONT", Ihm.Controle<TextBox>(v, "vTextBoxNom").Text);
					Assert.Contains("2", Ihm.Controle<Label>(v, "vLabelRemarques").Text);
					Ihm.Bouton(v, "OK").PerformClick();
				});
				Assert.Equal("ZZ DUPONT", Ihm.Controle<TextBox>(f, "vTextBoxNom").Text);
				Assert.Equal("Jean-Pierre", Ihm.Controle<TextBox>(f, "vTextBoxPrenom").Text);
				f.Close();
			});
		}

		[Fact]
		public void H3_un_numero_de_TVA_faux_est_refuse_un_juste_est_enregistre()
		{
			Saisir("Créer", f =>
			{
				Nommer(f, "ZZSOCIETE", "");
				Ihm.Controle<TextBox>(f, "schemaRaison").Text = "ZZ SARL";
				var tva = Ihm.Controle<TextBox>(f, "schematva_intra");
				tva.Text = "FR00404833048";
				// The first number is expected to be refused, with the field coloured and no
				// client written.
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, tva.BackColor);
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM membre WHERE nom = 'ZZSOCIETE'"));

				tva.Text = "FR 83 404833048";
				// The spaced number is accepted and stored without spaces. Saving shows a message
				// box, which is answered OK.
				Ihm.Repondre<Form>(Ihm.Bouton(f, "OK").PerformClick, message => message.DialogResult = DialogResult.OK);
			});
			Assert.Equal((short)RepCommon.TypeClient.Societe, Ihm.Sql("SELECT f.type_client FROM membre m JOIN familleclient f USING (no_familleclient) WHERE m.nom = 'ZZSOCIETE' AND m.tva_intra = 'FR83404833048'"));

			// Le numéro inchangé n'est pas revérifié : la fiche s'enregistre sans message
			Ihm.Selectionner(_Browse, 0, "ZZSOCIETE");
			string message = null;
			// The Windows Forms timer ticks on the UI thread while the form is open. It records
			// and closes any visible modal box that is not a VForm, so message stays null only if
			// no box appeared.
			using (var guet = new Timer { Interval = 50 })
			{
				guet.Tick += (s, e) =>
				{
					Form boite = Application.OpenForms.Cast<Form>().LastOrDefault(b => b.Modal && b.Visible && !(b is VForm));
					if (boite != null)
					{
						message = boite.Text;
						boite.DialogResult = DialogResult.OK;
					}
				};
				guet.Start();
				Saisir("Modifier", f =>
				{
					Ihm.Controle<TextBox>(f, "schemaRaison").Text = "ZZ SARL";
					Ihm.Bouton(f, "OK").PerformClick();
				});
			}
			Assert.Null(message);
			Assert.Equal("ZZ SARL", Ihm.Sql("SELECT raisonsociale FROM membre WHERE nom = 'ZZSOCIETE'"));
		}

		[Fact]
		public void Chaque_erreur_de_la_fiche_est_signalee_sur_sa_zone_et_rien_n_est_ecrit()
		{
			// An existing client owns card code ZZ0001, so reusing it on the new form is a
			// duplicate.
			Ihm.Sql("INSERT INTO membre (nom) VALUES ('ZZCODE'); INSERT INTO carte (no_membre, no_type_carte) SELECT no_membre, 1 FROM membre WHERE nom = 'ZZCODE';" +
					"INSERT INTO code (code, no_carte) SELECT 'ZZ0001', no_carte FROM carte JOIN membre USING (no_membre) WHERE nom = 'ZZCODE'");
			long avant = (long)Ihm.Sql("SELECT count(*) FROM membre");
			Saisir("Créer", f =>
			{
				// Each value below is set to fail its own check. The name stays empty, Adr2 is set
				// without Adr1, the postal code has no city, and Societe is chosen without a
				// company name.
				Ihm.Controle<TextBox>(f, "vTextBoxEMail").Text = "marie.dupont";
				Ihm.Controle<AvPhone>(f, "avPhoneTelPortable").Text = "06 12 AB";
				Ihm.Controle<TextBox>(f, "schemacode_naf").Text = "47";
				Ihm.Controle<TextBox>(f, "schemaSIRET").Text = "1234";
				Ihm.Controle<TextBox>(f, "schematva_intra").Text = "F";
				Ihm.Controle<TextBox>(f, "vTextBoxAdr2").Text = "Bâtiment B";
				Ihm.Controle<AvVille>(f, "avVille1").CodePostal = "69001";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownAA2").Value = 1700;
				Ihm.Controle<ComboBox>(f, "vCombTypeClient").SelectedItem = RepCommon.TypeClient.Societe;
				Ihm.Controle<TextBox>(f, "vTextBoxCodeClient").Text = "ZZ0001";
				Ihm.Controle<AvRechFile>(f, "avPays1").Choix = "";
				Ihm.Controle<AvRechFile>(f, "avRechercheMagasin").Choix = "";
				Ihm.Controle<AvRechFile>(f, "avRechFileCarte").Choix = "";
				Ihm.Bouton(f, "OK").PerformClick();
				foreach (string zone in new[] { "vTextBoxNom", "vNumericUpDownAA2", "vTextBoxEMail", "avPhoneTelPortable", "schemacode_naf", "schemaSIRET",
												"schematva_intra", "schemaRaison", "vTextBoxAdr1", "avVille1", "vTextBoxCodeClient" })
					Assert.True(VCtrlHotSpot.CouleurErreur == Couleur(f, zone), zone);
				// Search controls show the error colour on their inner TextBox.
				foreach (string recherche in new[] { "avPays1", "avRechercheMagasin", "avRechFileCarte" })
					Assert.True(VCtrlHotSpot.CouleurErreur == Ihm.Controle<AvRechFile>(f, recherche).Controls.OfType<TextBox>().Single().BackColor, recherche);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM membre"));
		}

		[Fact]
		public void La_carte_d_un_nouveau_client_s_imprime_quand_le_poste_le_demande()
		{
			// The variable makes the form print a new client's card. The finally block clears it
			// so other tests are unaffected.
			Environment.SetEnvironmentVariable("VEGA_ELTRON_AUTOCLI", "1");
			try
			{
				Saisir("Créer", f =>
				{
					Nommer(f, "ZZCARTE", "Paul");
					Ihm.Bouton(f, "OK").PerformClick();
				});
				object carte = Ihm.Sql("SELECT no_carte FROM carte JOIN membre USING (no_membre) WHERE nom = 'ZZCARTE'");
				// The card printer writes carte_<card number>.txt in its folder, holding a title,
				// name, card number and code.
				string fichier = System.IO.Path.Combine(Eltron.ImprimanteCartes.Dossier, "carte_" + carte + ".txt");
				Assert.Equal(new[] { "CARTE DE FIDÉLITÉ", "ZZCARTE Paul", "N° " + carte, (string)Ihm.Sql("SELECT code FROM code WHERE no_carte = @p0", carte) },
							 System.IO.File.ReadAllLines(fichier));

				// Un client modifié n'imprime pas sa carte
				System.IO.File.Delete(fichier);
				// The file was deleted just before, so its absence after editing shows no new
				// print.
				Ihm.Selectionner(_Browse, 0, "ZZCARTE");
				Saisir("Modifier", f => Ihm.Bouton(f, "OK").PerformClick());
				Assert.False(System.IO.File.Exists(fichier));
			}
			finally
			{
				Environment.SetEnvironmentVariable("VEGA_ELTRON_AUTOCLI", null);
			}
		}
	}
}
