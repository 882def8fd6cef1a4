/*
 * Exercises the label-format list (create, modify, delete, required label), its XML export and
 * refused imports, the designer in read-only mode, the format chooser, and the printing windows
 * for zone, ticket QR-code, shop QR-code and reference labels. Each instance points the
 * VEGA_EDITIONS variable at its own temporary folder, where the print previews are written as PDF,
 * and PagesEcrites counts the pages of the one PDF found there. Format inserts a format straight
 * into the etiquette table with its XML drawing. Editer opens a printing window, picks that format
 * and validates it, and Dispose removes the test shops and the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using BaseSetup.Etiquettes;
using PdfSharp.Pdf.IO;
using VegaControl;
using VReport.Constantes;
using VReport.Etiquette;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les formats d'étiquettes (ParamEtiquettes), leur export et import, le concepteur, et les planches
	/// de zone, de QR-Code des tickets et des magasins et de référence, écrites par le stand-in du moteur d'impression
	/// </summary>
	public class EtiquettesTests : FenetreListe, IDisposable
	{
		/// <summary>
		/// The GUID gives each instance its own folder, so PagesEcrites can require exactly one PDF
		/// without seeing files from other tests.
		/// </summary>
		private readonly string _Editions = Path.Combine(Path.GetTempPath(), "vega-tests-editions-" + Guid.NewGuid().ToString("N"));

		public EtiquettesTests()
		{
			// Set before any window is opened; it is a process-wide variable.
			Environment.SetEnvironmentVariable("VEGA_EDITIONS", _Editions);
			// ILIKE catches test formats whatever their letter case.
			Ihm.Sql("DELETE FROM etiquette WHERE libelle ILIKE 'ZZETQ%'");
			Ihm.Sql("DELETE FROM article WHERE code LIKE 'ZZETQ%'");
			// Replication rows go before the shops they point to.
			Ihm.Sql("DELETE FROM rep_replicateur WHERE no_magasin IN (SELECT no_magasin FROM magasin WHERE nom LIKE 'ZZETQ%')");
			Ihm.Sql("DELETE FROM magasin WHERE nom LIKE 'ZZETQ%'");
			Ihm.Sql("DELETE FROM code_guid WHERE code LIKE 'ZZETQ%'");
		}

		/// <summary>
		/// Un format dont le dessin Normal montre ces données
		/// </summary>
		private static long Format(string Libelle, RepCommon.TypeEtiquette Type, params Tuple<string, TextTransformations>[] Champs)
		{
			// Each field sits 15 units below the previous one, since Fields.Length grows as fields
			// are added: the first at y = 2, the second at y = 17, each 60 wide and 14 high.
			var etq = new Etiquettes();
			foreach (var c in Champs)
				etq.Normal.AddField(new EtiquetteField { Name = c.Item1, FieldUID = c.Item1, Bounds = new RectangleF(2, 2 + 15 * etq.Normal.Fields.Length, 60, 14), TextTransformation = c.Item2 });
			// The label type is stored as its integer value and the drawing as the XML from ToXml;
			// the new key is returned.
			return (long)Ihm.Sql("INSERT INTO etiquette (libelle, typeetiquette, xml_def) VALUES (@p0, @p1, @p2) RETURNING no_etiquette", Libelle, (int)Type, etq.ToXml());
		}

		private static Tuple<string, TextTransformations> Champ(string UID, TextTransformations Presentation = TextTransformations.None)
		{
			return Tuple.Create(UID, Presentation);
		}

		/// <summary>
		/// Le nombre de pages de l'unique aperçu écrit
		/// </summary>
		private int PagesEcrites()
		{
			// Single fails the test when no preview or more than one preview was written.
			string pdf = Directory.GetFiles(_Editions, "*.pdf").Single();
			return PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount;
		}

		/// <summary>
		/// Ouvre une fenêtre d'édition d'étiquettes, choisit le format et la valide ; l'aperçu est écrit
		/// </summary>
		private Form Editer(string Entree, long Format, Action<Form> Options = null)
		{
			// Opened through _Principale directly, so _Liste and _Browse are left as they were.
			Form f = _Principale.Ouvrir("Paramètres|Étiquettes|" + Entree);
			Ihm.Controle<AvTextBox.AvRechFile>(f, "avRechFile1").ChoixNo = Format;
			// Options runs after the format is chosen and before validation, for the extra
			// settings of each window.
			Options?.Invoke(f);
			// The validate button is found by its text, "&OK" or "&Valider", and the message that
			// follows must name the previews folder.
			Ihm.RepondreMessage(() => f.Controls.OfType<Button>().Single(b => b.Text == "&OK" || b.Text == "&Valider").PerformClick(),
								texte => Assert.Contains(_Editions, texte));
			return f;
		}

		[Fact]
		public void F1_creer_modifier_supprimer_un_format()
		{
			Ouvrir("Paramètres|Étiquettes|Formats d'étiquettes");
			// Saisir2 is used because creation goes through a menu item of the list, not a Créer
			// button.
			Saisir2(() => Ihm.Champ<VMenuItem>(_Liste, "vMenuItemEtqArticle").PerformClick(), f =>
			{
				Assert.Equal("Création d'une étiquette", f.Text);
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZETQ PRIX";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownReduc").Value = 12.5m;
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownDebEdition").Value = 1.25m;
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownDecalage").Value = 3;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// typeetiquette = 0 is the value the query expects for the article-label menu item;
			// reduction, start and offset must be stored as entered.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM etiquette WHERE libelle = 'ZZETQ PRIX' AND typeetiquette = 0 AND reduction = 12.5 AND debut_edition = 1.25 AND decalage = 3"));
			Assert.Contains("Etiquette article", Ihm.Lignes(_Browse, 1));

			Ihm.Selectionner(_Browse, 0, "ZZETQ PRIX");
			Saisir("Modifier", f =>
			{
				Assert.Equal(12.5m, Ihm.Controle<NumericUpDown>(f, "vNumericUpDownReduc").Value);
				Ihm.Controle<TextBox>(f, "vTextBoxFormatPapier").Text = "A4";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The paper format entered in the form is stored in defaultpaper.
			Assert.Equal("A4", Ihm.Sql("SELECT defaultpaper FROM etiquette WHERE libelle = 'ZZETQ PRIX'"));

			Ihm.Selectionner(_Browse, 0, "ZZETQ PRIX");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM etiquette WHERE libelle ILIKE 'ZZETQ%'"));
		}

		/// <summary>
		/// Fait l'action (un choix du menu Créer), puis remplit la fenêtre de saisie qu'elle ouvre
		/// </summary>
		private static void Saisir2(Action Action, Action<VForm> Saisie)
		{
			// Same pattern as Saisir, but triggered by any action instead of a named list button.
			Ihm.Repondre<VForm>(Action, Saisie);
		}

		[Fact]
		public void F1_un_format_sans_libelle_est_signale_et_rien_n_est_ecrit()
		{
			Ouvrir("Paramètres|Étiquettes|Formats d'étiquettes");
			long avant = (long)Ihm.Sql("SELECT count(*) FROM etiquette");
			Saisir2(() => Ihm.Champ<VMenuItem>(_Liste, "vMenuItemEtqZone").PerformClick(), f =>
			{
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxLibelle").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM etiquette"));
		}

		[Fact]
		public void F2_F3_export_de_deux_formats_puis_import_refuse_sans_option_ni_signature()
		{
			// Inserted directly, without the designer, as the second format to export.
			Format("ZZETQ DEUX", RepCommon.TypeEtiquette.Zone, Champ("{_view_codezone.code}", TextTransformations.CodeBarre39));
			Ouvrir("Paramètres|Étiquettes|Formats d'étiquettes");
			// Un format tout juste créé, sans passer par le concepteur, s'exporte aussi
			Saisir2(() => Ihm.Champ<VMenuItem>(_Liste, "vMenuItemEtqArticle").PerformClick(), f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxLibelle").Text = "ZZETQ UN";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownReduc").Value = 12.5m;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Ihm.Selectionner(_Browse, 0, "ZZETQ UN");
			// The export must contain both formats, so this second selection has to add to the
			// first rather than replace it.
			Ihm.Selectionner(_Browse, 0, "ZZETQ DEUX");
			string fichier = Path.Combine(_Editions, "formats.xml");
			// The folder is created so the save dialog can write into it.
			Directory.CreateDirectory(_Editions);
			// ChoisirFichier answers the file dialog opened by the export with this path.
			Ihm.ChoisirFichier(() => Ihm.Bouton(_Liste, "Exporter").PerformClick(), fichier);
			IOLicence.Distribution.DistributionFile<EtiquettesExportFormat> lu;
			using (FileStream flux = File.OpenRead(fichier))
				lu = IOLicence.Distribution.DistributionFile<EtiquettesExportFormat>.ImportFromStdAuthArchiveXml(flux);
			// Sorted so the check does not depend on the export order.
			Assert.Equal(new[] { "ZZETQ DEUX", "ZZETQ UN" }, lu.Data.Etiquettes.Select(e => e.Libelle).OrderBy(l => l));
			Assert.Equal("{_view_codezone.code}", lu.Data.Etiquettes.Single(e => e.Libelle == "ZZETQ DEUX").Format.Normal.Fields[0].FieldUID);
			Assert.Equal(12.5, lu.Data.Etiquettes.Single(e => e.Libelle == "ZZETQ UN").Reduction);

			// L'import demande les options d'import et d'export de bases, ou un fichier signé par l'éditeur :
			// la licence n'accorde aucune option et le fichier exporté n'est pas signé
			Ihm.Sql("DELETE FROM etiquette WHERE libelle ILIKE 'ZZETQ%'");
			// Three import cases follow: the unsigned export, a file of insert instructions and an
			// unrelated XML document, each of which must produce a message containing its phrase.
			string instructions = Path.Combine(_Editions, "instructions.xml"), autre = Path.Combine(_Editions, "autre.xml");
			File.WriteAllText(instructions, "<Instructions><Insert Table=\"etiquette\"><Field Champ=\"libelle\">ZZETQ INST</Field></Insert></Instructions>");
			File.WriteAllText(autre, "<Commande><Ligne/></Commande>");
			foreach (var cas in new[] { Tuple.Create(fichier, "signé par l'éditeur"), Tuple.Create(instructions, "autorisation"), Tuple.Create(autre, "format du fichier") })
				Ihm.RepondreMessage(() => Ihm.ChoisirFichier(() => Ihm.Bouton(_Liste, "Importer").PerformClick(), cas.Item1),
									texte => Assert.Contains(cas.Item2, texte));
			// No row was inserted, not even the ZZETQ INST row the instructions file asks for.
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM etiquette WHERE libelle ILIKE 'ZZETQ%'"));
		}

		[Fact]
		public void F4_le_concepteur_montre_les_champs_reste_en_lecture_seule_et_teste_la_planche()
		{
			// An article the designer's test print can draw from.
			Ihm.Sql("INSERT INTO article (code, designation, prix) VALUES ('ZZETQ1', 'Chemise', 29.9)");
			Format("ZZETQ CHEMISE", RepCommon.TypeEtiquette.Normal, Champ("{article.designation}"), Champ("{article.prix}"));
			Ouvrir("Paramètres|Étiquettes|Formats d'étiquettes");
			Ihm.Selectionner(_Browse, 0, "ZZETQ CHEMISE");
			Saisir("Modifier", f =>
			{
				Ihm.Repondre<EtiquetteDesigner>(() => Ihm.Controle<Button>(f, "buttonEtq1").PerformClick(), d =>
				{
				// Pending window messages are processed before the designer's objects are read.
				Application.DoEvents();
				var plan = Ihm.Controle<DesignProgress.ObjectDesigner>(d, "objectDesigner1");
				// The designer lists both fields in the order they were added.
				Assert.Equal(new[] { "{article.designation}", "{article.prix}" }, plan.Objects.Cast<EtiquetteField>().Select(c => c.FieldUID));
				Assert.Equal(2, Ihm.Controle<ListView>(d, "listeAvecBouton1").Items.Count);

				// La licence n'a pas l'option EtiquettePLUS : le dessin ne se modifie pas, rien ne se reprend
				Assert.True(plan.ViewMode);
				Assert.False(Ihm.Controle<Button>(d, "vButtonAddElem").Enabled);
				Assert.False(Ihm.Controle<Button>(d, "vButtonReprendre").Enabled);

				// The test print must report 9 pages, and the PDF check after the form is closed
				// expects the same 9.
				Ihm.RepondreMessage(() => Ihm.Controle<Button>(d, "vButtonTest").PerformClick(), texte => Assert.Contains("9 page(s)", texte));
				Ihm.Controle<Button>(d, "vValider").PerformClick();
				});
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(9, PagesEcrites());
			string xml = (string)Ihm.Sql("SELECT xml_def FROM etiquette WHERE libelle = 'ZZETQ CHEMISE'");
			// The stored drawing still has its two fields after vValider, since nothing could be
			// changed in view mode.
			Assert.Equal(2, Etiquettes.LoadFromXML(xml).Normal.Fields.Length);
		}

		[Fact]
		public void F5_le_choix_d_un_format_a_reprendre_rend_son_dessin()
		{
			long no = Format("ZZETQ MODELE", RepCommon.TypeEtiquette.Normal, Champ("{article.code}", TextTransformations.CodeBarre39));
			// The chooser takes the format key as a string.
			using (var choix = new EtiquetteChooser(RepCommon.TypeEtiquette.Normal) { NoEtiquette = no.ToString() })
			{
				choix.Show();
				Assert.Equal(new[] { "Etiquette standard", "Etiquette de solde", "Deuxième étiquette de solde" },
							 new[] { "vRadioButton1", "vRadioButton2", "vRadioButton3" }.Select(r => Ihm.Controle<RadioButton>(choix, r).Text));
				Ihm.Controle<RadioButton>(choix, "vRadioButton1").Checked = true;
				Ihm.Bouton(choix, "Valider").PerformClick();
				// The chosen drawing is the Normal one of the format, with its single CodeBarre39
				// field.
				Assert.Equal(TextTransformations.CodeBarre39, choix.SelectedEtiquette.Fields.Single().TextTransformation);
			}
		}

		[Fact]
		public void F6_les_codes_de_zone_remplissent_la_vue_et_la_planche_apres_le_decalage()
		{
			// The upsert replaces any earlier value; the view expands the pattern into 3 × 2 = 6
			// codes, upper-cased and framed by asterisks, as the check below lists.
			Ihm.Sql("INSERT INTO parametre (cle, valeur) VALUES ('ParamsCodeZoneCodeBarre', 'A[1-3]b[1-2]') ON CONFLICT (cle) DO UPDATE SET valeur = EXCLUDED.valeur");
			long no = Format("ZZETQ ZONES", RepCommon.TypeEtiquette.Zone, Champ("{_view_codezone.code}", TextTransformations.CodeBarre39));
			// 24 étiquettes de 70 x 37 mm par page A4 : 7 lignes sautées font passer les 6 codes sur une deuxième page
			Editer("Etiquettes de zone", no, f => Ihm.Controle<NumericUpDown>(f, "vNumericUpDownLig").Value = 7);
			Assert.Equal("*A1B1* *A1B2* *A2B1* *A2B2* *A3B1* *A3B2*", Ihm.Sql("SELECT string_agg(code, ' ' ORDER BY no_codezone) FROM _view_codezone"));
			Assert.Equal(2, PagesEcrites());
		}

		[Fact]
		public void F6_un_code_de_zone_avec_etoile_est_refuse_et_la_fenetre_se_ferme()
		{
			Ihm.Sql("INSERT INTO parametre (cle, valeur) VALUES ('ParamsCodeZoneCodeBarre', 'A*') ON CONFLICT (cle) DO UPDATE SET valeur = EXCLUDED.valeur");
			Form f = null;
			Ihm.RepondreMessage(() => f = _Principale.Ouvrir("Paramètres|Étiquettes|Etiquettes de zone"),
								texte => Assert.Equal("Le paramétres \"A*\" n'est pas supporté", texte));
			// After the message the window must be disposed or hidden.
			Application.DoEvents();
			Assert.True(f.IsDisposed || !f.Visible);
		}

		/// <summary>
		/// Un magasin et son serveur de réplication, le port automatique à 1000
		/// </summary>
		private static void Magasin()
		{
			// The upsert replaces any earlier value of the key.
			Ihm.Sql("INSERT INTO parametre (cle, valeur) VALUES ('autoport', '1000') ON CONFLICT (cle) DO UPDATE SET valeur = EXCLUDED.valeur");
			// The CTE inserts the shop and its replication row in one statement, linked by the
			// returned shop key.
			Ihm.Sql("WITH m AS (INSERT INTO magasin (code_magasin, nom) VALUES (1, 'ZZETQ LYON') RETURNING no_magasin) INSERT INTO rep_replicateur (bddnur, port, no_magasin) SELECT 7, 0, no_magasin FROM m");
		}

		[Fact]
		public void F7_les_QR_codes_de_telechargement_des_tickets()
		{
			Magasin();
			long no = Format("ZZETQ TICKETS", RepCommon.TypeEtiquette.TicketQrCode, Champ("{_view_ticketqrcode.code}", TextTransformations.QRCode), Champ("{magasin.nom}"));
			// 30 copies, which the test expects to fill 2 pages.
			Editer("QR-Code des tickets", no, f => Ihm.Controle<NumericUpDown>(f, "vQte").Value = 30);
			string licence = Environment.MachineName.ToLower();
			// The expected code contains the lower-cased machine name.
			Assert.Equal("https://nur7." + licence + ".tickets-caisse.example:1443/ticket", Ihm.Sql("SELECT code FROM _view_ticketqrcode v JOIN magasin USING (no_magasin) WHERE nom = 'ZZETQ LYON'"));
			Assert.Equal(2, PagesEcrites());
		}

		[Fact]
		public void F8_les_QR_codes_de_changement_de_magasin()
		{
			Magasin();
			long no = Format("ZZETQ MAGASINS", RepCommon.TypeEtiquette.MagasinQrCode, Champ("{_view_magasinqrcode.code}", TextTransformations.QRCode));
			Editer("QR-Code des magasins", no);
			Assert.Equal("**https://nur7." + Environment.MachineName.ToLower() + ".storelink.example:1443**",
						 Ihm.Sql("SELECT code FROM _view_magasinqrcode v JOIN magasin USING (no_magasin) WHERE nom = 'ZZETQ LYON'"));
			// One shop code fits on a single page.
			Assert.Equal(1, PagesEcrites());
		}

		[Fact]
		public void F9_les_etiquettes_de_reference()
		{
			// Thirty codes, ZZETQ1 to ZZETQ30, from generate_series, which must fill 2 pages.
			Ihm.Sql("INSERT INTO code_guid (code) SELECT 'ZZETQ' || n FROM generate_series(1, 30) n");
			long no = Format("ZZETQ REFERENCES", RepCommon.TypeEtiquette.CodeGuid, Champ("{_view_code_guid.code}"), Champ("{_view_code_guid.guid}"));
			Editer("Etiquettes de référence", no);
			Assert.Equal(2, PagesEcrites());
		}

		/// <summary>
		/// The class lists IDisposable again, so a call through the interface reaches this method,
		/// which lets the base close the windows before the rows and folder are removed.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
			// Replication rows go before their shops.
			Ihm.Sql("DELETE FROM rep_replicateur WHERE no_magasin IN (SELECT no_magasin FROM magasin WHERE nom LIKE 'ZZETQ%')");
			Ihm.Sql("DELETE FROM magasin WHERE nom LIKE 'ZZETQ%'");
			// Deleted with its contents only if a test created it.
			if (Directory.Exists(_Editions))
				Directory.Delete(_Editions, true);
		}
	}
}
