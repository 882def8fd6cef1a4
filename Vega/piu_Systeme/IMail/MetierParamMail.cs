using System;
using RepGestionBase;

namespace piu_Systeme
{
	public partial class IMail
	{
		/// <summary>
		/// Le compte SMTP qui envoie les tickets par e-mail (table param_mail, une seule ligne) et l'adresse de test
		/// </summary>
		public class MetierParamMail
		{
			/// <summary>Adresse de l'expéditeur</summary>
			public string EmailE { get; set; } = "";
			/// <summary>Adresses de test, séparées par des ';'</summary>
			public string EmailT { get; set; } = "";
			public string UrlServeur { get; set; } = "";
			public int Port { get; set; } = 25;
			public string Utilisateur { get; set; } = "";
			public string PW { get; set; } = "";
			/// <summary>La connexion passe en SSL (STARTTLS)</summary>
			public bool SSL { get; set; }

			/// <summary>
			/// Lit les réglages ; sans réglage, garde ceux par défaut
			/// </summary>
			public void Load(ContexteMetier ctx)
			{
				ctx.Lire("SELECT email_e, url_serveur, port, utilisateur, pw, ssl, email_t FROM param_mail", r =>
				{
					EmailE = Convert.ToString(r.GetValue(0));
					UrlServeur = Convert.ToString(r.GetValue(1));
					Port = r.GetInt32(2);
					Utilisateur = Convert.ToString(r.GetValue(3));
					PW = Convert.ToString(r.GetValue(4));
					SSL = r.GetBoolean(5);
					EmailT = Convert.ToString(r.GetValue(6));
				});
			}

			public void Sauvegarde(ContexteMetier ctx)
			{
				ctx.Executer("INSERT INTO param_mail (email_e, url_serveur, port, utilisateur, pw, ssl, email_t) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) " +
							 "ON CONFLICT (no_param_mail) DO UPDATE SET email_e = @p0, url_serveur = @p1, port = @p2, utilisateur = @p3, pw = @p4, ssl = @p5, email_t = @p6",
							 EmailE, UrlServeur, Port, Utilisateur, PW, SSL, EmailT);
			}
		}
	}
}
