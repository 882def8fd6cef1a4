/*
 * Tests the postal code list and its form, where the country is picked with an AvRechFile. The
 * constructor deletes ZZTEST rows and adds two countries whose names share a prefix. One test
 * creates, edits and deletes a code and checks the database each time. One checks the errors on
 * empty fields and the country list that appears when a partial name matches more than one
 * country. The last checks that Localiser copies a known city's position and leaves the position
 * alone for an unknown city.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using BaseSetup;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les codes postaux, de la liste ParamCP à la saisie ParamCPModif, le pays choisi par son AvRechFile
	/// </summary>
	public class CodesPostauxTests : FenetreListe
	{
		private readonly long _France;
		private readonly long _Franche;

		public CodesPostauxTests()
		{
			Ihm.Sql("DELETE FROM code_postal WHERE ville LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM pays WHERE pays LIKE 'ZZTEST%'");
			// Both names start with "ZZTEST FRAN", so that partial text is ambiguous in the second
			// test.
			_France = (long)Ihm.Sql("INSERT INTO pays (pays, codeiso) VALUES ('ZZTEST FRANCE', 'fr-FR') RETURNING no_pays");
			_Franche = (long)Ihm.Sql("INSERT INTO pays (pays, codeiso) VALUES ('ZZTEST FRANCHE', 'fr-FR') RETURNING no_pays");
			Ouvrir("Paramètres|Entités|Codes postaux");
		}

		/// <summary>
		/// The AvRechFile's inner TextBox, whose text picks the country and whose colour shows its
		/// errors.
		/// </summary>
		private static TextBox TextePays(Form Saisie)
		{
			return Ihm.Controle<AvRechFile>(Saisie, "AvRechFilePays").Controls.OfType<TextBox>().Single();
		}

		[Fact]
		public void Creer_modifier_supprimer_un_code_postal()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxCP").Text = "99001";
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "ZZTEST VILLE";
				Ihm.Controle<CheckBox>(f, "vCheckBoxBureau").Checked = true;
				// The full name in lower case resolves directly to _France, so no list appears.
				TextePays(f).Text = "zztest france";
				Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLat").Value = 48.85341m;
				Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLng").Value = -1.5m;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The query compares lat and lng exactly, so the decimals typed must be stored
			// unchanged.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM code_postal WHERE code_poste = '99001' AND ville = 'ZZTEST VILLE' AND bureau " +
									"AND no_pays = @p0 AND lat = 48.85341 AND lng = -1.5", _France));
			Assert.Contains("ZZTEST FRANCE", Ihm.Lignes(_Browse, 3));

			Ihm.Selectionner(_Browse, 1, "ZZTEST VILLE");
			Saisir("Modifier", f =>
			{
				Assert.Equal("ZZTEST FRANCE", TextePays(f).Text);
				Assert.Equal(48.85341m, Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLat").Value);
				Ihm.Controle<TextBox>(f, "vTextBoxLieudit").Text = "Le Bourg";
				// A negative latitude is accepted on edit and read back exactly.
				Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLat").Value = -21.11389m;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal("Le Bourg", Ihm.Sql("SELECT lieudit FROM code_postal WHERE ville = 'ZZTEST VILLE' AND no_pays = @p0 AND lat = -21.11389", _France));

			Ihm.Selectionner(_Browse, 1, "ZZTEST VILLE");
			Ihm.RepondreOui(() => Ihm.Bouton(_Liste, "Supprimer").PerformClick());
			Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM code_postal WHERE ville LIKE 'ZZTEST%'"));
			Assert.DoesNotContain(Ihm.Lignes(_Browse, 1), v => v.StartsWith("ZZTEST"));
		}

		[Fact]
		public void Les_champs_vides_sont_signales_et_un_pays_ambigu_se_choisit_dans_la_liste()
		{
			Saisir("Créer", f =>
			{
				var ok = Ihm.Bouton(f, "OK");
				ok.PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxCP").BackColor);
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxVille").BackColor);
				Assert.Equal(VCtrlHotSpot.CouleurErreur, TextePays(f).BackColor);
				// ville = '' also catches a row saved with an empty city.
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM code_postal WHERE ville LIKE 'ZZTEST%' OR ville = ''"));

				Ihm.Controle<TextBox>(f, "vTextBoxCP").Text = "99002";
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "ZZTEST AUTRE";
				TextePays(f).Text = "zztest fran";
				// Matching both countries opens ParamPays. The list shows the name as "Zztest
				// franche", and selecting it saves the code with _Franche.
				Ihm.Repondre<ParamPays>(ok.PerformClick, liste =>
				{
					var pays = Ihm.Controle<ListView>(liste, "browse");
					Ihm.Selectionner(pays, 0, "Zztest franche");
					Ihm.Bouton(liste, "Sélectionner").PerformClick();
				});
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM code_postal WHERE ville = 'ZZTEST AUTRE' AND no_pays = @p0", _Franche));
		}

		[Fact]
		public void Localiser_la_ville_reprend_la_position_connue_et_laisse_celle_d_une_ville_inconnue()
		{
			// A known city, with its position, for Localiser to find.
			Ihm.Sql("INSERT INTO code_postal (code_poste, ville, no_pays, lat, lng) VALUES ('99003', 'ZZTEST CONNUE', @p0, 45.5, 4.25)", _France);
			Saisir("Créer", f =>
			{
				var localiser = Ihm.Controle<Button>(f, "vButtonLocalise");
				// With no postal code, Localiser only flags the code field.
				localiser.PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxCP").BackColor);

				Ihm.Controle<TextBox>(f, "vTextBoxCP").Text = "99003";
				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "zztest connue";
				TextePays(f).Text = "zztest france";
				// Validation resolves the country text before Localiser runs.
				f.ValidateChildren();
				localiser.PerformClick();
				Assert.Equal(45.5m, Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLat").Value);
				Assert.Equal(4.25m, Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLng").Value);

				Ihm.Controle<TextBox>(f, "vTextBoxVille").Text = "ZZTEST INCONNUE";
				Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLat").Value = 1m;
				// An unknown city leaves the latitude at the 1 typed just before.
				localiser.PerformClick();
				Assert.Equal(1m, Ihm.Controle<NumericUpDown>(f, "schemaNumericUpDownLat").Value);
				f.Close();
			});
		}
	}
}
