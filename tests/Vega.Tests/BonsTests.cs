/*
 * An xUnit class, so the constructor runs again before each test. It deletes every ZZ bond,
 * client, client family and currency, then inserts a ZZEURO currency, a family and a client in
 * that family, and opens the Ventes|Bons list. Each test creates bonds through the Créer form,
 * using Remplir for the shared fields. It then checks the bon table with SQL, or checks the rows
 * and columns of _Browse.
 */
using System;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using TemplateObjet;
using VegaControl;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Les bons, de la liste ListeBons à la création en série (CreationBons) et à la fiche (ModifBons)
	/// </summary>
	public class BonsTests : FenetreListe
	{
		/// <summary>
		/// _Euro is the inserted currency, which has a name and symbol but no code_int. _Client is
		/// the member in the ZZFAMILLE family.
		/// </summary>
		private readonly long _Euro, _Client;

		public BonsTests()
		{
			// Bonds are removed before clients, families before currencies, so leftovers of an
			// earlier run do not change the counts below.
			Ihm.Sql("DELETE FROM bon WHERE libelle LIKE 'ZZ%'");
			Ihm.Sql("DELETE FROM membre WHERE nom = 'ZZCLIENT'");
			Ihm.Sql("DELETE FROM familleclient WHERE nom = 'ZZFAMILLE'");
			Ihm.Sql("DELETE FROM monnaies WHERE nom LIKE 'ZZ%'");
			_Euro = (long)Ihm.Sql("INSERT INTO monnaies (nom, symbole) VALUES ('ZZEURO', '€') RETURNING no_monnaies");
			long famille = (long)Ihm.Sql("INSERT INTO familleclient (nom) VALUES ('ZZFAMILLE') RETURNING no_familleclient");
			_Client = (long)Ihm.Sql("INSERT INTO membre (nom, no_familleclient) VALUES ('ZZCLIENT', @p0) RETURNING no_membre", famille);
			Ouvrir("Ventes|Bons");
		}

		/// <summary>
		/// Fills the shared creation fields: amount 10, the given count, type and label, and the
		/// ZZEURO currency. Callers change the count or add a client afterwards.
		/// </summary>
		private void Remplir(VForm f, int Nombre, string Libelle, TType_Bon Type)
		{
			Ihm.Controle<NumericUpDown>(f, "vNBBons").Value = Nombre;
			Ihm.Controle<AvComboBoxEnum>(f, "vtypeBon").SelectedItem = Type;
			Ihm.Controle<NumericUpDown>(f, "vMontant").Value = 10m;
			Ihm.Controle<TextBox>(f, "vlibelle").Text = Libelle;
			Ihm.Controle<AvRechFile>(f, "vMonnaies").ChoixNo = _Euro;
		}

		[Fact]
		public void Creer_trois_bons_puis_modifier_l_un_d_eux()
		{
			Saisir("Créer", f =>
			{
				Remplir(f, 3, "ZZNoël", TType_Bon.btAchat);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The three bonds must each be stored with amount 10, no percentage (p100 NULL),
			// ZZEURO, and typebon 0 for btAchat.
			Assert.Equal(3L, Ihm.Sql("SELECT count(*) FROM bon WHERE libelle = 'ZZNoël' AND montant = 10 AND p100 IS NULL AND typebon = 0 AND no_monnaies = @p0", _Euro));
			Assert.Equal(3, Array.FindAll(Ihm.Lignes(_Browse, 0), l => l == "ZZNoël").Length);

			// La fiche d'un bon ne change que son libellé, sa validité, son seuil et « plus cher », pas sa date d'émission
			Ihm.Sql("UPDATE bon SET dateemis = '2020-01-02' WHERE libelle = 'ZZNoël'");
			// Selects the first list row labelled ZZNoël. The three rows are alike, so any one of
			// them will do.
			_Browse.Items[Array.IndexOf(Ihm.Lignes(_Browse, 0), "ZZNoël")].Selected = true;
			Saisir("Modifier", f =>
			{
				// The edit form shows the amount but locks the amount, type and client, while the
				// threshold stays editable.
				Assert.Equal(10m, Ihm.Controle<NumericUpDown>(f, "vMontant").Value);
				Assert.False(Ihm.Controle<NumericUpDown>(f, "vMontant").Enabled);
				Assert.False(Ihm.Controle<ComboBox>(f, "vtypeBon").Enabled);
				Assert.False(Ihm.Controle<AvRechFile>(f, "vClient").Enabled);
				Assert.True(Ihm.Controle<NumericUpDown>(f, "vSeuil").Enabled);
				Ihm.Controle<TextBox>(f, "vlibelle").Text = "ZZNoël 2";
				var validite = Ihm.Controle<AvDateNull>(f, "vDate");
				// The validity date is switched on and set to 31 January 2030. Below, it is read
				// back as datevalidite '2030-01-31' and as "31/01/2030" in column 6.
				validite.IsUsed = true;
				validite.Date = new DateTime(2030, 1, 31);
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// Only the selected bond is renamed. Its dateemis is still 2020-01-02, so saving left
			// the issue date untouched.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM bon WHERE libelle = 'ZZNoël 2' AND datevalidite = '2030-01-31' AND montant = 10 AND dateemis = '2020-01-02'"));
			Assert.Contains("31/01/2030", Ihm.Lignes(_Browse, 6));
		}

		[Fact]
		public void Un_bon_de_client_prend_la_monnaie_de_son_magasin_et_ne_se_cree_qu_en_un_exemplaire()
		{
			// Le client est du premier magasin, que la base crée avec sa monnaie : l'euro
			Ihm.Sql("UPDATE familleclient SET no_magasin = 1 WHERE nom = 'ZZFAMILLE'");
			// The first OK asks for 2 copies for a client and must flag the client search without
			// writing anything. The second OK, after the count is set to 1, creates the bond.
			Saisir("Créer", f =>
			{
				Remplir(f, 2, "ZZCLIENT", TType_Bon.btAchat);
				Ihm.Controle<CheckBox>(f, "vCheckClient").Checked = true;
				Ihm.Controle<AvRechFile>(f, "vClient").ChoixNo = _Client;
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<AvRechFile>(f, "vClient").BackColor);
				Assert.Equal(0L, Ihm.Sql("SELECT count(*) FROM bon WHERE libelle = 'ZZCLIENT'"));

				Ihm.Controle<NumericUpDown>(f, "vNBBons").Value = 1;
				Ihm.Bouton(f, "OK").PerformClick();
			});
			// The join asks for code_int 'EUR'. ZZEURO has no code_int, so this passes only if the
			// store's currency replaced the one Remplir chose.
			Assert.Equal(1L, Ihm.Sql("SELECT count(*) FROM bon JOIN monnaies USING (no_monnaies) WHERE libelle = 'ZZCLIENT' AND no_membre = @p0 AND code_int = 'EUR'", _Client));
		}

		[Fact]
		public void Un_bon_sans_libelle_est_signale_et_rien_n_est_ecrit_et_un_pourcentage_hors_reduction_redevient_un_montant()
		{
			// Counts every bond, so the closing check holds whatever other bonds exist.
			long avant = (long)Ihm.Sql("SELECT count(*) FROM bon");
			Saisir("Créer", f =>
			{
				// The label is empty, so OK must mark vlibelle with the error colour.
				Remplir(f, 3, "", TType_Bon.btAchat);
				Ihm.Bouton(f, "OK").PerformClick();
				Assert.Equal(VCtrlHotSpot.CouleurErreur, Ihm.Controle<TextBox>(f, "vlibelle").BackColor);

				// Le pourcentage, permis pour une réduction, redevient un montant quand le type redevient « achat »
				Ihm.Controle<AvComboBoxEnum>(f, "vtypeBon").SelectedItem = TType_Bon.Reduction;
				Ihm.Controle<RadioButton>(f, "vRPourcentage").Checked = true;
				Ihm.Controle<CheckBox>(f, "vPluscher").Checked = true;
				// Going back to btAchat must reselect "montant" and also clear the "plus cher"
				// box.
				Ihm.Controle<AvComboBoxEnum>(f, "vtypeBon").SelectedItem = TType_Bon.btAchat;
				Assert.True(Ihm.Controle<RadioButton>(f, "vRMontant").Checked);
				Assert.False(Ihm.Controle<CheckBox>(f, "vPluscher").Checked);
				f.Close();
			});
			// The form was closed without a successful OK, so the number of bonds must be
			// unchanged.
			Assert.Equal(avant, Ihm.Sql("SELECT count(*) FROM bon"));
		}
	}
}
