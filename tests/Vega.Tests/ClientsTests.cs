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
	/// H1 à H3 : la fiche client ClientsModif, ouverte de la liste des clients (créer, modifier, doublons),
	/// la vérification des noms (VerifNoms) et celle du numéro de TVA intracommunautaire
	/// </summary>
	public class ClientsTests : FenetreListe
	{
		public ClientsTests()
		{
			Ihm.Sql("DELETE FROM membre WHERE nom LIKE 'ZZ%'; DELETE FROM clidiffusion WHERE libelle LIKE 'ZZ%'");
			Ihm.Sql("INSERT INTO clidiffusion (libelle, canal) VALUES ('ZZLISTE NOUVEAUTES', 1), ('ZZLISTE SOLDES', 2)");
			Ouvrir("Clients|Fiches clients");
		}

		private static void Nommer(Control Fiche, string Nom, string Prenom)
		{
			Ihm.Controle<TextBox>(Fiche, "vTextBoxNom").Text = Nom;
			Ihm.Controle<TextBox>(Fiche, "vTextBoxPrenom").Text = Prenom;
		}

		private static System.Drawing.Color Couleur(Control Fiche, string Nom)
		{
			return Ihm.Controle<Control>(Fiche, Nom).BackColor;
		}

		[Fact]
		public void H1_creer_modifier_un_client_puis_le_retrouver_en_doublon()
		{
			Saisir("Créer", f =>
			{
				Nommer(f, "zzdupont", "Marie");
				Ihm.Controle<TextBox>(f, "vTextBoxAdr1").Text = "3 rue des Lilas";
				Ihm.Controle<AvVille>(f, "avVille1").CodePostal = "69001";
				Ihm.Controle<AvVille>(f, "avVille1").Ville = "LYON";
				Ihm.Controle<AvPhone>(f, "avPhoneTelPortable").Text = "06 12 34 56 78";
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownJJ1").Value = 15;
				Ihm.Controle<AvComboMonth>(f, "avComboMonthMM1").Value = 6;
				Ihm.Controle<NumericUpDown>(f, "vNumericUpDownAA1").Value = 1980;
				Assert.Equal(TemplateObjet.API.FormatDate.CalculAge(15, 6, 1980), (int)Ihm.Controle<NumericUpDown>(f, "vNumericUpDownAge").Value);
				Ihm.Controle<ListView>(f, "browseCliDiffusion1").Items.Cast<ListViewItem>().Single(i => i.Text == "ZZLISTE SOLDES").Checked = true;
				Ihm.Bouton(f, "OK").PerformClick();
			});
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

			Saisir("Créer", f =>
			{
				Nommer(f, "ZZDUPONT", "marie");
				Ihm.Repondre<SelectionClient>(() =>
				{
					Ihm.Bouton(f, "OK").PerformClick();
					Application.DoEvents();
				}, s =>
				{
					Assert.Equal(new[] { "VILLEURBANNE" }, Ihm.Lignes(Ihm.Controle<ListView>(s, "browse"), 3));
					Ihm.Bouton(s.Controls.OfType<Panel>().Single(), "OK").PerformClick();
				});
				Assert.Equal("Modification d'un client", f.Text);
				Assert.Equal("VILLEURBANNE", Ihm.Controle<AvVille>(f, "avVille1").Ville);
				f.Close();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM membre WHERE nom = 'ZZDUPONT'"));
		}
	}
}
