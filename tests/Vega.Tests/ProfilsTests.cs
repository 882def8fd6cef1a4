/*
 * Drives the profile list window and its edit form through the UI helpers, then checks the
 * database directly. The constructor removes leftover zztest/ZZTEST rows, inserts a store, a group
 * holding the CREATE right and one profile, and opens the profiles window, so xUnit gives every
 * test this same fixture. Each test picks rows in _Browse, opens the create, modify or clone form
 * through Saisir, fills or reads its controls, then queries the tables to confirm what was written
 * or left unwritten.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using AvControl;
using AvForm;
using AvTextBox;
using IOLicence;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les profils, de la liste ParamProfils à la fiche ParamProfilsModif et ses onglets de groupes
	/// </summary>
	public class ProfilsTests : FenetreListe
	{
		private readonly long _Magasin, _Groupe;

		public ProfilsTests()
		{
			// Deleting first keeps rows from an earlier interrupted run from doubling the inserts
			// below or clashing with the names the tests type.
			Ihm.Sql("DELETE FROM profil WHERE utilisateur LIKE 'zztest%'");
			Ihm.Sql("DELETE FROM groupe_profils WHERE groupname LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM magasin WHERE nom LIKE 'ZZTEST%'");
			_Magasin = (long)Ihm.Sql("INSERT INTO magasin (nom) VALUES ('ZZTEST MAG') RETURNING no_magasin");
			_Groupe = (long)Ihm.Sql("INSERT INTO groupe_profils (groupname, rights) VALUES ('ZZTEST CAISSIERS', 'CREATE') RETURNING no_groupe_profils");
			// These values (type_prog 2, flag 1, work 0, the new store) are what the first test
			// expects to read back in the list row and then find copied into the clone.
			Ihm.Sql("INSERT INTO profil (utilisateur, type_prog, flag, work, no_magasin) VALUES ('zztest liste', 2, 1, 0, @p0)", _Magasin);
			Ouvrir("Paramètres|Utilisateurs|Profils");
		}

		/// <summary>
		/// Single throws when no row, or more than one, carries that text, so a missing group or
		/// list name fails the test instead of being skipped.
		/// </summary>
		internal static void Cocher(Control Parent, string Liste, string Ligne)
		{
			Ihm.Controle<ListView>(Parent, Liste).Items.Cast<ListViewItem>().Single(i => i.Text == Ligne).Checked = true;
		}

		internal static bool Coche(Control Parent, string Liste, string Ligne)
		{
			return Ihm.Controle<ListView>(Parent, Liste).Items.Cast<ListViewItem>().Single(i => i.Text == Ligne).Checked;
		}

		[Fact]
		public void La_liste_montre_les_profils_protege_l_administrateur_et_clone()
		{
			ListViewItem ligne = _Browse.Items.Cast<ListViewItem>().Single(i => i.Text == "zztest liste");
			Assert.Equal(new[] { "zztest liste", "BACKOFFICETOKEN", "ZZTEST MAG", "Oui", "Non" }, ligne.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));

			var supprimer = Ihm.Bouton(_Liste, "Supprimer");
			// The built-in administrator row must leave Supprimer disabled, while the test profile
			// enables it.
			Ihm.Selectionner(_Browse, 0, "Administrateur");
			Assert.False(supprimer.Enabled);
			Ihm.Selectionner(_Browse, 0, "zztest liste");
			Assert.True(supprimer.Enabled);

			Saisir("Cloner", f =>
			{
				var nom = Ihm.Controle<TextBox>(f, "vTextBoxName");
				Assert.Equal("zztest liste", nom.Text);
				Ihm.Bouton(f, "OK").PerformClick();
				// The clone form starts with the source profile's name, which is already in use,
				// so the first OK is refused and the name field takes the error colour.
				Assert.Equal(VCtrlHotSpot.CouleurErreur, nom.BackColor);
				nom.Text = "zztest clone";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM profil WHERE utilisateur = 'zztest clone' AND type_prog = 2 AND flag = 1 AND work = 0 AND no_magasin = @p0", _Magasin));
			// Column 2 holds the store, so the original and the clone give two ZZTEST MAG rows.
			Assert.Equal(2, Ihm.Lignes(_Browse, 2).Count(m => m == "ZZTEST MAG"));
		}

		[Fact]
		public void Creer_un_profil_avec_ses_horaires_ses_groupes_et_ses_listes()
		{
			Saisir("Créer", f =>
			{
				Ihm.Controle<TextBox>(f, "vTextBoxName").Text = "zztest caisse1";
				Ihm.Controle<ComboBox>(f, "vComboBoxTProg").SelectedItem = TokenKind.BACKOFFICETOKEN;
				Ihm.Controle<AvRechFile>(f, "avRechFile1").Controls.OfType<TextBox>().Single().Text = "ZZTEST MAG";
				Ihm.Controle<AvTime>(f, "vDateTimePickerS").Time = DateTime.Today.AddHours(9);
				Ihm.Controle<AvTime>(f, "vDateTimePickerE").Time = DateTime.Today.AddHours(18.5);
				Ihm.Controle<CheckBox>(f, "vCheckBoxDimanche").Checked = false;
				Ihm.Controle<CheckBox>(f, "vCheckBoxAout").Checked = false;
				Cocher(f, "browseGroups", "ZZTEST CAISSIERS");
				Cocher(f, "browseListes", "Alertes de réplication");
				Ihm.Controle<TextBox>(f, "vTextBox1").Text = "secret";
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// work_days 126 is all seven day bits (127) minus Sunday's bit 1 << 0; work_months
			// 3967 is 4095 minus August's bit 1 << 7 (128); 18.5 hours gives 18:30.
			object no = Ihm.Sql("SELECT no_profil FROM profil WHERE utilisateur = 'zztest caisse1' AND type_prog = 2 AND no_magasin = @p0 " +
								"AND work_hd = '09:00' AND work_hf = '18:30' AND work_days = 126 AND work_months = 3967", _Magasin);
			Assert.NotNull(no);
			// A count of 2 expects a Replication group membership next to the checked group once
			// the replication alerts list is ticked.
			Assert.Equal(2L, Ihm.Sql("SELECT count(*) FROM groupe_profils_composition c JOIN groupe_profils g USING (no_groupe_profils) " +
									"WHERE c.no_profil = @p0 AND g.groupname IN ('ZZTEST CAISSIERS', 'Replication')", no));
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM message WHERE no_profil = @p0 AND sujet = 'Bienvenue !'", no));
			// The password is stored as iterations$salt$hash in base 64; deriving "secret" again
			// with that salt and count must give the same 32-byte hash.
			string[] mdp = ((string)Ihm.Sql("SELECT password FROM profil WHERE no_profil = @p0", no)).Split('$');
			using (var k = new Rfc2898DeriveBytes("secret", Convert.FromBase64String(mdp[1]), int.Parse(mdp[0]), HashAlgorithmName.SHA256))
				Assert.Equal(mdp[2], Convert.ToBase64String(k.GetBytes(32)));

			Ihm.Selectionner(_Browse, 0, "zztest caisse1");
			Saisir("Modifier", f =>
			{
				Assert.Equal(TokenKind.BACKOFFICETOKEN, Ihm.Controle<ComboBox>(f, "vComboBoxTProg").SelectedItem);
				Assert.Equal("ZZTEST MAG", Ihm.Controle<AvRechFile>(f, "avRechFile1").Text);
				Assert.Equal(new TimeSpan(18, 30, 0), Ihm.Controle<AvTime>(f, "vDateTimePickerE").Time.TimeOfDay);
				Assert.False(Ihm.Controle<CheckBox>(f, "vCheckBoxDimanche").Checked);
				Assert.True(Ihm.Controle<CheckBox>(f, "vCheckBoxLundi").Checked);
				Assert.True(Coche(f, "browseGroups", "ZZTEST CAISSIERS"));
				Assert.True(Coche(f, "browseListes", "Alertes de réplication"));
				Assert.False(Coche(f, "browseListes", "Messages de l'administrateur"));
				var droits = Ihm.Controle<UserRightsControl>(f, "userRightsControl1").Controls.OfType<CheckedListBox>().Single();
				// A right inherited from a group is listed with the group's name and shown
				// indeterminate, not checked.
				int cree = droits.Items.Cast<object>().ToList().FindIndex(d => d.ToString() == "CREATE (hérité de ZZTEST CAISSIERS)");
				Assert.Equal(CheckState.Indeterminate, droits.GetItemCheckState(cree));
				f.Close();
			});
		}

		[Fact]
		public void Un_profil_sans_nom_est_signale_et_rien_n_est_ecrit()
		{
			// Counting every profile before and after shows the refused empty name wrote nothing.
			long avant = (long)Ihm.Sql("SELECT count(*) FROM profil");
			Saisir("Créer", f =>
			{
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vTextBoxName").BackColor);
				f.Close();
			});
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM profil"));
		}
	}
}
