using System;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using System.Text;
using piu_Systeme;
using piu_Ventes;
using RepGestionBase;

namespace ImpressionDirect
{
	/// <summary>
	/// Sortie des tickets de caisse : par e-mail, avec le compte des tickets par e-mail (IMail.MetierParamMail),
	/// ou sur l'imprimante de tickets
	/// </summary>
	public class PortTicket
	{
		/// <summary>
		/// Envoie le ticket aux adresses (séparées par des ';'), ou l'imprime sans adresse
		/// </summary>
		/// <param name="Duplicata">Le ticket est marqué DUPLICATA</param>
		/// <param name="Titre">Titre imprimé en tête, objet du message</param>
		/// <param name="Email">Adresses, vide pour imprimer</param>
		/// <param name="ImprimerAussi">Un ticket envoyé par e-mail est aussi imprimé</param>
		public void PrintTicket(ContexteMetier ctx, MetierDebit Ticket, bool Duplicata, string Titre, string Email, bool ImprimerAussi)
		{
			string texte = Texte(Ticket, Duplicata, Titre);
			if (!string.IsNullOrWhiteSpace(Email))
			{
				var compte = new IMail.MetierParamMail();
				compte.Load(ctx);
				using (var smtp = new SmtpClient(compte.UrlServeur, compte.Port) { EnableSsl = compte.SSL })
				using (var message = new MailMessage { From = new MailAddress(compte.EmailE), Subject = Titre, Body = texte, BodyEncoding = Encoding.UTF8 })
				{
					if (compte.Utilisateur != "")
						smtp.Credentials = new NetworkCredential(compte.Utilisateur, compte.PW);
					foreach (string adresse in Email.Split(';'))
						if (adresse.Trim() != "")
							message.To.Add(new MailAddress(adresse.Trim()));
					smtp.Send(message);
				}
			}
			if (string.IsNullOrWhiteSpace(Email) || ImprimerAussi)
				ImprimanteTicket.Imprimer(Ticket.NoEntVte, texte);
		}

		/// <summary>
		/// Le texte du ticket, sur 40 colonnes
		/// </summary>
		public static string Texte(MetierDebit Ticket, bool Duplicata, string Titre)
		{
			var fr = CultureInfo.GetCultureInfo("fr-FR");
			var t = new StringBuilder();
			t.AppendLine(Titre);
			if (Duplicata)
				t.AppendLine("DUPLICATA");
			t.AppendLine(Ticket.NomMagasin);
			t.AppendLine(Ticket.AdresseMagasin);
			t.AppendLine(Ticket.DateVente.ToString("dd/MM/yyyy HH:mm", fr));
			foreach (MetierDebit.Ligne l in Ticket.Lignes)
				t.AppendLine(string.Format(fr, "{0,-22}{1,6:0.###}{2,12:N2}", l.Libelle, l.Quantite, l.Montant));
			t.AppendLine(string.Format(fr, "{0,-28}{1,12:N2}", "TOTAL", Ticket.Total));
			return t.ToString();
		}
	}
}
