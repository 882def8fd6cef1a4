/*
 * Drives the campaign list window through its controls and the database. For each test, the
 * constructor sets the SMS credit to zero, deletes and reseeds the ZZTEST members and two
 * campaigns (one SMS, one mail) with their statistics, filters and members, then opens the
 * campaign list. Tests select a campaign in the browse to load the SaisieSMS panel for it. They
 * reach controls by name through Ihm and check results both on screen and by SQL. Message boxes
 * raised while a click runs are answered by the timer in Messages, which ticks inside the box's
 * own modal message loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AvForm;
using Mailing;
using piu_GestionStock.Metier.Client.MetierMailing;
using Vega.PolarisMailing;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// I1 à I5 : le menu Mailing, les campagnes (ListePublipostage, BrowseStat, BMailingFilter), la saisie du SMS
	/// (SaisieSMS) et son envoi (DemandeEnvoie) par la passerelle SMS, et la gestion des SMS (InformationSMS)
	/// </summary>
	public class MailingTests : FenetreListe
	{
		/// <summary>
		/// Menu path reopened by the text test after it disposes the list, so both openings land on
		/// the same window.
		/// </summary>
		private const string Campagnes = "Clients|CRM / Publipostage / Mailing / Campagne";

		public MailingTests()
		{
			// Starting at zero credit makes the send test hit the not-enough-credit refusal first
			// and succeed only after it raises the credit to 3; the SMS management page also
			// expects a credit of 0.
			FacturationSMS.Credit = 0;
			Ihm.Sql("DELETE FROM mailing WHERE libelle LIKE 'ZZTEST%'; DELETE FROM membre WHERE nom LIKE 'ZZTEST%'");
			// Member B's first name is 140 'b' characters, passed as @p0, and member C has an
			// empty phone. In the send test, substituting B's first name pushes B's message to 2
			// points, and C gets no message, which gives 3 points for 2 clients.
			Ihm.Sql("INSERT INTO membre (nom, prenom, tel1) VALUES ('ZZTEST A', 'Anne', '0611111111'), ('ZZTEST B', @p0, '0622222222'), ('ZZTEST C', 'Carl', '')",
					new string('b', 140));
			// The SMS campaign gets statistics 3 and 2 and one filter; the mail campaign gets
			// statistic 40 and one filter. The last statement's cross join links all three ZZTEST
			// members to the SMS campaign only, so the mail campaign has no members.
			Ihm.Sql("INSERT INTO mailing (libelle, date_exp, support) VALUES ('ZZTEST SMS', now() + interval '2 days', 2), ('ZZTEST COURRIER', now() + interval '9 days', 0);" +
					"INSERT INTO mailing_info (no_mailing, nom, num) SELECT no_mailing, 'Clients retenus', 3 FROM mailing WHERE libelle = 'ZZTEST SMS';" +
					"INSERT INTO mailing_info (no_mailing, nom, num) SELECT no_mailing, 'Clients avec portable', 2 FROM mailing WHERE libelle = 'ZZTEST SMS';" +
					"INSERT INTO mailing_info (no_mailing, nom, num) SELECT no_mailing, 'Clients retenus', 40 FROM mailing WHERE libelle = 'ZZTEST COURRIER';" +
					"INSERT INTO mailing_filtre (no_mailing, filtre) SELECT no_mailing, 'magasin de Lyon' FROM mailing WHERE libelle = 'ZZTEST SMS';" +
					"INSERT INTO mailing_filtre (no_mailing, filtre) SELECT no_mailing, 'tous les clients' FROM mailing WHERE libelle = 'ZZTEST COURRIER';" +
					"INSERT INTO mailing_membre SELECT ma.no_mailing, m.no_membre FROM mailing ma, membre m WHERE ma.libelle = 'ZZTEST SMS' AND m.nom LIKE 'ZZTEST%'");
			Ouvrir(Campagnes);
		}

		/// <summary>
		/// The panel's contents follow the selected campaign, so the row is selected first and the
		/// panel looked up after.
		/// </summary>
		private Control Saisie(string Campagne)
		{
			Ihm.Selectionner(_Browse, 0, Campagne);
			return Ihm.Controle<SaisieSMS>(_Liste, "saisieSMS");
		}

		/// <summary>
		/// Fait l'action en répondant dans l'ordre aux boîtes de message qu'elle ouvre (OK au-delà des réponses données) ;
		/// retourne leurs titres et leurs textes
		/// </summary>
		private static List<string> Messages(Action Action, params DialogResult[] Reponses)
		{
			var messages = new List<string>();
			// Counts each box once: the timer can tick again before a box whose DialogResult was
			// set has closed, and recounting it would shift the answers given to later boxes.
			var vues = new HashSet<Form>();
			var minuteur = new Timer { Interval = 50 };
			minuteur.Tick += (s, e) =>
			{
				// Takes the most recently opened form that is modal and visible, skipping any
				// VForm so such windows are never answered as message boxes.
				Form boite = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !(f is VForm));
				if (boite == null || !vues.Add(boite))
					return;
				// The text comes from a private field read by reflection; if the box type has no
				// msgbox_text field, texte is null and only the title followed by " : " is
				// recorded.
				FieldInfo texte = boite.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				messages.Add(boite.Text + " : " + texte?.GetValue(boite));
				// The n-th box gets Reponses[n-1], and any later box gets OK; with Reponses =
				// {Yes}, the first box gets Yes and the second gets OK. Setting DialogResult
				// closes a modal form.
				boite.DialogResult = messages.Count <= Reponses.Length ? Reponses[messages.Count - 1] : DialogResult.OK;
			};
			// A WinForms Timer ticks only while a message loop runs on this thread, that is,
			// inside the modal loop of a box the action opens.
			minuteur.Start();
			try
			{
				Action();
			}
			finally
			{
				// Disposing in finally stops the timer even when the action throws, so a stale
				// tick cannot answer boxes opened later.
				minuteur.Dispose();
			}
			return messages;
		}

		[Fact]
		public void Le_menu_Clients_ouvre_les_campagnes_et_la_gestion_des_SMS()
		{
			// Matches the top-level menu by its exact text, including the '&' mnemonic; Single
			// throws if the entry is missing or duplicated.
			var clients = (ToolStripMenuItem)_Principale.Menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "&Clients");
			string[] entrees = clients.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
			Assert.Contains("CRM / &Publipostage / Mailing / Campagne", entrees);
			Assert.Contains("&Gestion des SMS", entrees);
			Assert.IsType<ListePublipostage>(_Liste);
			// using disposes the SMS management window even when an assertion throws.
			using (Form sms = _Principale.Ouvrir("Clients|Gestion des SMS"))
			{
				Assert.IsType<InformationSMS>(sms);
				Assert.True(sms.Visible);
			}
		}

		[Fact]
		public void Une_campagne_choisie_montre_ses_statistiques_et_ses_filtres()
		{
			Assert.Contains("ZZTEST SMS", Ihm.Lignes(_Browse, 0));
			Assert.Contains("ZZTEST COURRIER", Ihm.Lignes(_Browse, 0));
			var stats = Ihm.Controle<ListView>(_Liste, "browseStat");
			var filtres = Ihm.Controle<ListView>(_Liste, "bMailingFilter");

			Ihm.Selectionner(_Browse, 0, "ZZTEST SMS");
			Assert.Equal(new[] { "Clients retenus", "Clients avec portable" }, Ihm.Lignes(stats, 0));
			// Column 1 holds formatted numbers, so they are parsed with NumberStyles.Number, which
			// accepts group separators, before being compared with the seeded 3 and 2.
			Assert.Equal(new[] { 3m, 2m }, Ihm.Lignes(stats, 1).Select(v => decimal.Parse(v, System.Globalization.NumberStyles.Number)));
			// The filter seeded as 'magasin de Lyon' is expected with only its first letter
			// capitalised and the rest lower-cased.
			Assert.Equal(new[] { "Magasin de lyon" }, Ihm.Lignes(filtres, 0));

			Ihm.Selectionner(_Browse, 0, "ZZTEST COURRIER");
			Assert.Equal(new[] { "Clients retenus" }, Ihm.Lignes(stats, 0));
			Assert.Equal(new[] { "Tous les clients" }, Ihm.Lignes(filtres, 0));
			// With the mail campaign selected, the send button vExportation is expected to be
			// disabled.
			Assert.False(Ihm.Controle<Button>(_Liste, "vExportation").Enabled);
		}

		[Fact]
		public void Gestion_des_SMS_montre_la_page_du_module_mailing()
		{
			Control saisie = Saisie("ZZTEST SMS");
			Ihm.Repondre<InformationSMS>(() => Ihm.Controle<Button>(saisie, "vGestion").PerformClick(), f =>
			{
				Assert.Equal("Gestion des SMS", f.Text);
				// The credit label sits inside the 'mailing' panel and reflects the zero credit
				// set by the constructor.
				Assert.Contains("crédit de 0 point(s) SMS", Ihm.Controle<Label>(Ihm.Controle<Panel>(f, "mailing"), "credit").Text);
				Assert.NotNull(Ihm.Controle<ListView>(f, "campagnes"));
				f.Close();
			});
		}

		[Fact]
		public void Le_texte_du_SMS_compte_ses_SMS_refuse_les_caracteres_hors_GSM_et_revient_une_fois_sauve()
		{
			Control saisie = Saisie("ZZTEST SMS");
			var texte = Ihm.Controle<TextBox>(saisie, "vTextBoxSMS");
			texte.Text = "Bonjour ";
			// Putting the caret at the end makes the inserted tag follow "Bonjour ".
			texte.SelectionStart = texte.Text.Length;
			var balises = Ihm.Controle<ComboBox>(saisie, "vComboBoxBalise");
			balises.SelectedItem = balises.Items.Cast<object>().Single(i => i.ToString() == "Nom");
			Ihm.Controle<Button>(saisie, "vButtonInsertBalise").PerformClick();
			Assert.Equal("Bonjour #Nom#", texte.Text);
			Assert.Equal("1 sms minimum", Ihm.Controle<Label>(saisie, "vLabelNbMsg").Text);
			texte.AppendText(new string('x', 150));
			// Appending 150 characters to the 8 of "Bonjour " must raise the count from one SMS to
			// two.
			Assert.Equal("2 sms minimum", Ihm.Controle<Label>(saisie, "vLabelNbMsg").Text);

			foreach (char c in new[] { '€', '[', 'a', 'é' })
			{
				var touche = new KeyPressEventArgs(c);
				// OnKeyPress is protected, so it is invoked by reflection to raise KeyPress as a
				// typed key would; Handled must be true, meaning rejected, for '€' and '[' only.
				typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(texte, new object[] { touche });
				Assert.Equal(c == '€' || c == '[', touche.Handled);
			}

			texte.Text = "Bonjour #Nom#, -20% ce week-end";
			Ihm.Controle<Button>(saisie, "vSauvegard").PerformClick();
			Assert.Equal("Bonjour #Nom#, -20% ce week-end", Ihm.Sql("SELECT sms_message FROM mailing WHERE libelle = 'ZZTEST SMS'"));

			// The list is disposed and reopened so the text is read back from the saved row, not
			// from the panel still in memory.
			_Liste.Dispose();
			Ouvrir(Campagnes);
			Assert.Equal("Bonjour #Nom#, -20% ce week-end", Ihm.Controle<TextBox>(Saisie("ZZTEST SMS"), "vTextBoxSMS").Text);
		}

		[Fact]
		public void Envoyer_une_campagne_SMS_verifie_le_texte_les_points_et_le_credit_puis_la_planifie_ou_l_annule()
		{
			Control saisie = Saisie("ZZTEST SMS");
			var texte = Ihm.Controle<TextBox>(saisie, "vTextBoxSMS");
			var envoyer = Ihm.Controle<Button>(saisie, "vExportation");
			// Campaign count at the gateway before any click, used to show that the refused short
			// text creates no campaign.
			int avant = SendSMS.GetCampagnes().Count;

			texte.Text = "Bonjour";
			// "Bonjour" has 7 characters, which is refused before any campaign is built.
			Assert.Equal(new[] { "Envoi SMS : Le message doit faire plus de 8 caractères pour être envoyé." }, Messages(envoyer.PerformClick));
			Assert.Equal(avant, SendSMS.GetCampagnes().Count);

			// Anne a un SMS de 1 point, le prénom de B fait passer le sien à 2 points, C n'a pas de portable
			texte.Text = "Bonjour #Prenom#, -20% ce week-end";
			Ihm.Repondre<DemandeEnvoie>(envoyer.PerformClick, d =>
			{
				Assert.Contains("3 point(s) SMS pour 2 client(s)", Ihm.Controle<Label>(d, "vLabel1").Text);
				// The campaign built by this dialog is the one with the highest Id.
				Campaign campagne = SendSMS.GetCampagnes().OrderBy(c => c.Id).Last();
				Assert.Equal(CampaignStates.InBuilding, campagne.Status);
				// Only the two members with a phone get messages, and the first message has
				// #Prenom# replaced by that member's first name.
				Assert.Equal(new[] { "0611111111", "0622222222" }, campagne.Messages.Select(m => m.Key));
				Assert.Equal("Bonjour Anne, -20% ce week-end", campagne.Messages[0].Value);
				var points = Ihm.Controle<TextBox>(d, "vTextBox1");
				var valider = Ihm.Bouton(d, "Valider");

				points.Text = "2";
				// 2 points does not match the 3 computed, and 3 points then exceeds the zero
				// credit; both refusals leave the campaign InBuilding.
				Assert.Equal(new[] { "Stop : Le nombre de points SMS saisi ne correspond pas à l'envoi" }, Messages(valider.PerformClick));
				points.Text = "3";
				Assert.Equal(new[] { "Stop : Envoi impossible.\nVous n'avez pas assez de crédit." }, Messages(valider.PerformClick));
				Assert.Equal(CampaignStates.InBuilding, SendSMS.GetCampagne(campagne.Id).Status);

				// A credit of 3 exactly covers the 3 points, so validation schedules the campaign
				// (InSending) and hides the dialog.
				FacturationSMS.Credit = 3;
				Assert.StartsWith("Confirmation ! : Votre envoi SMS a bien été enregistré et planifié", Messages(valider.PerformClick).Single());
				Assert.Equal(CampaignStates.InSending, SendSMS.GetCampagne(campagne.Id).Status);
				Assert.False(d.Visible);
			});
			// The saved text keeps the #Prenom# tag; only the gateway messages carry substituted
			// names.
			Assert.Equal("Bonjour #Prenom#, -20% ce week-end", Ihm.Sql("SELECT sms_message FROM mailing WHERE libelle = 'ZZTEST SMS'"));

			// A second click opens a new dialog that builds another campaign; answering Yes to the
			// confirmation cancels it, and it disappears from the gateway.
			Ihm.Repondre<DemandeEnvoie>(envoyer.PerformClick, d =>
			{
				long id = SendSMS.GetCampagnes().Max(c => c.Id);
				Assert.Equal(new[] { "Attention : Voulez-vous réellement annuler ce travail?", "Confirmation ! : L'envoi a bien été annulé !" },
							 Messages(Ihm.Bouton(d, "Annuler").PerformClick, DialogResult.Yes));
				Assert.Null(SendSMS.GetCampagne(id));
			});
		}

		[Fact]
		public void Les_points_d_un_SMS_comptent_la_mention_STOP_mais_pas_les_balises()
		{
			// With true, the STOP mention costs 11 characters: 149 + 11 = 160 still fits one SMS,
			// but 150 does not, and without the mention 160 characters are one point. Tags do not
			// count, so 147 characters plus #Nom# #Prenom# stay at 1 point. From two parts on,
			// each part holds 153 characters, as in concatenated GSM SMS: 295 + 11 = 306 = 2 × 153
			// fits two parts, while 296 needs three.
			Assert.Equal(1, MetierMailing.PointParSMS(new string('a', 149), true));
			Assert.Equal(2, MetierMailing.PointParSMS(new string('a', 150), true));
			Assert.Equal(1, MetierMailing.PointParSMS(new string('a', 160), false));
			Assert.Equal(1, MetierMailing.PointParSMS("#Nom# #Prenom#" + new string('a', 147), true));
			Assert.Equal(2, MetierMailing.PointParSMS(new string('a', 295), true));
			Assert.Equal(3, MetierMailing.PointParSMS(new string('a', 296), true));
		}
	}
}
