using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using LienSGBDM;
using piu_GestionStock.Metier.Client;
using piu_GestionStock.Metier.Client.MetierMailing;
using RepGestionBase;
using RepMetier;
using Vega.PolarisMailing;

namespace Mailing
{
	/// <summary>
	/// Campagne de publipostage (table mailing) : ses statistiques (mailing_info), les filtres avec lesquels ses clients
	/// ont été choisis (mailing_filtre), ses clients (mailing_membre), son texte SMS et son envoi par la passerelle SMS
	/// </summary>
	public class MetierMailing : CMetier, IMetierFiltreMailing
	{
		private readonly MailingParams _Params = new MailingParams();
		private readonly SendSMS _SendSMS = new SendSMS();

		public MetierMailing() : base("mailing", "no_mailing")
		{
		}

		/// <summary>
		/// Charge la campagne
		/// </summary>
		public static MetierMailing LoadFromMailing(ContexteFrontEnd c, long NoMailing)
		{
			var res = new MetierMailing();
			res.Charger(c, NoMailing.ToString(CultureInfo.InvariantCulture));
			res.LireParams();
			return res;
		}

		/// <summary>
		/// Nombre minimal de SMS du message : ses balises #Champ# comptent pour vides, la mention STOP est comptée
		/// si AvecStop ; un SMS porte 160 caractères, un message plus long 153 par SMS
		/// </summary>
		public static int PointParSMS(string Message, bool AvecStop)
		{
			string texte = Regex.Replace(Message ?? "", "#(" + string.Join("|", Enum.GetNames(typeof(ChampSMS))) + ")#", "");
			int n = texte.Replace("\r\n", "\n").Length + (AvecStop ? SendSMS.MentionStop.Length : 0);
			return n <= 160 ? 1 : (n + 152) / 153;
		}

		#region IMetierFiltreMailing

		public bool SupportEnvoie { get { return _Params.Support == TypeSupport.SMS; } }

		public MailingParams GetMailingParams()
		{
			return _Params;
		}

		public DateTime? GetMailingDateExp()
		{
			return Get<DateTime?>("date_exp");
		}

		public void InitSMS(ContexteFrontEnd c)
		{
			Charger(c, Cle.ToString(CultureInfo.InvariantCulture));
			LireParams();
		}

		public void Sauvegarde(ContexteFrontEnd c, bool hasSupport)
		{
			Set("sms_message", _Params.SmsMessage ?? "");
			if (hasSupport)
				Set("support", (short)_Params.Support);
			Enregistrer(c);
		}

		/// <summary>
		/// Donne à la passerelle un message par client de la campagne ayant un portable (membre.tel1),
		/// le texte aux balises remplacées par ses valeurs
		/// </summary>
		public Campaign SetEnvoiPublicPostage(ContexteFrontEnd c, string corps, DateTime dateEnvoi, bool EnvoiDirect)
		{
			string[] champs = Enum.GetNames(typeof(ChampSMS));
			var messages = new List<KeyValuePair<string, string>>();
			c.Lire("SELECT m.tel1, " + string.Join(", ", champs.Select(ch => "m." + ch.ToLowerInvariant())) +
				   " FROM mailing_membre AS mm JOIN membre AS m ON (m.no_membre = mm.no_membre)" +
				   " WHERE mm.no_mailing = @p0 AND coalesce(m.tel1, '') <> '' ORDER BY m.no_membre", r =>
			{
				string texte = corps;
				foreach (string ch in champs)
					texte = texte.Replace("#" + ch + "#", Convert.ToString(r[ch.ToLowerInvariant()]));
				messages.Add(new KeyValuePair<string, string>(r.GetString(0), texte));
			}, Cle);

			Campaign campagne = _SendSMS.CreerCampagne(c, messages, dateEnvoi);
			if (EnvoiDirect)
			{
				_SendSMS.SetPlanifierEnvoi(c, campagne.Id);
				campagne.Status = CampaignStates.InSending;
			}
			return campagne;
		}

		public SendSMS SendSMS { get { return _SendSMS; } }

		#endregion IMetierFiltreMailing

		/// <summary>
		/// Les statistiques de la campagne
		/// </summary>
		public List<InfoMailing> GetInfos(ContexteFrontEnd c)
		{
			var res = new List<InfoMailing>();
			c.Lire("SELECT info.nom, info.num FROM mailing_info AS info WHERE info.no_mailing = @p0 ORDER BY info.no_mailing_info",
				   r => res.Add(new InfoMailing { Name = r.GetString(0), Valeur = r.GetValue(1) }), Cle);
			return res;
		}

		/// <summary>
		/// Les filtres avec lesquels les clients de la campagne ont été choisis
		/// </summary>
		public List<MailingFilter> GetFiltres(ContexteFrontEnd c)
		{
			var res = new List<MailingFilter>();
			c.Lire("SELECT filtre FROM mailing_filtre WHERE no_mailing = @p0 ORDER BY no_mailing_filtre",
				   r => res.Add(new MailingFilter { Filtre = r.GetString(0) }), Cle);
			return res;
		}

		private void LireParams()
		{
			_Params.SmsMessage = Get<string>("sms_message");
			_Params.Support = (TypeSupport)Get<short>("support");
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
		}
	}
}
