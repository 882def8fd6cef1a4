// Stand-in de la passerelle SMS « Polaris » (service extérieur, non reconstruit). Elle garde en mémoire les campagnes
// qu'on lui donne, compte leur coût en points d'après leurs textes (mention STOP comprise : un SMS jusqu'à 160 caractères,
// un SMS par tranche de 153 au-delà), les planifie ou les annule. Elle n'envoie aucun SMS.
using System;
using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using Vega.PolarisMailing;

namespace piu_GestionStock.Metier.Client.MetierMailing
{
	/// <summary>
	/// Accès à la passerelle SMS : création, planification et annulation des campagnes
	/// </summary>
	public class SendSMS
	{
		/// <summary>
		/// Mention de désinscription ajoutée par la passerelle à chaque message
		/// </summary>
		public const string MentionStop = " STOP XXXXX";

		private static readonly object _Verrou = new object();
		private static readonly Dictionary<long, Campaign> _Campagnes = new Dictionary<long, Campaign>();
		private static long _DernierId;

		/// <summary>
		/// Crée une campagne en construction ; son coût est celui de ses messages
		/// </summary>
		/// <param name="Messages">Numéro de portable et texte de chaque destinataire</param>
		/// <param name="Date">Date d'envoi souhaitée</param>
		public Campaign CreerCampagne(ContexteFrontEnd ctx, IEnumerable<KeyValuePair<string, string>> Messages, DateTime Date)
		{
			var campagne = new Campaign
			{
				Messages = Messages.ToList(),
				DatePlanned = new DateTimeOffset(Date),
				Status = CampaignStates.InBuilding,
			};
			campagne.CreditsPlanned = campagne.Messages.Sum(m => Points(m.Value + MentionStop));
			lock (_Verrou)
			{
				campagne.Id = ++_DernierId;
				_Campagnes[campagne.Id] = campagne;
			}
			ctx.Traitment.Logs.Info(string.Format("Campagne SMS {0} créée : {1} message(s), {2} point(s)", campagne.Id, campagne.ReceiversCount, campagne.CreditsPlanned));
			return campagne.Copie();
		}

		/// <summary>
		/// Planifie l'envoi de la campagne en construction
		/// </summary>
		public void SetPlanifierEnvoi(ContexteFrontEnd ctx, long Id)
		{
			lock (_Verrou)
			{
				Campaign campagne = Trouver(Id);
				if (campagne.Status != CampaignStates.InBuilding)
					throw new InvalidOperationException(string.Format("La campagne {0} n'est plus en construction", Id));
				campagne.Status = CampaignStates.InSending;
			}
			ctx.Traitment.Logs.Info(string.Format("Campagne SMS {0} planifiée", Id));
		}

		/// <summary>
		/// Annule la campagne, en construction ou planifiée : la passerelle l'oublie
		/// </summary>
		public void SetAnnulerEnvoi(ContexteFrontEnd ctx, long Id)
		{
			lock (_Verrou)
			{
				if (Trouver(Id).Status == CampaignStates.Completed)
					throw new InvalidOperationException(string.Format("La campagne {0} est déjà envoyée", Id));
				_Campagnes.Remove(Id);
			}
			ctx.Traitment.Logs.Info(string.Format("Campagne SMS {0} annulée", Id));
		}

		/// <summary>
		/// La campagne telle que la passerelle la connaît, ou null
		/// </summary>
		public static Campaign GetCampagne(long Id)
		{
			lock (_Verrou)
				return _Campagnes.ContainsKey(Id) ? _Campagnes[Id].Copie() : null;
		}

		/// <summary>
		/// Les campagnes que garde la passerelle
		/// </summary>
		public static List<Campaign> GetCampagnes()
		{
			lock (_Verrou)
				return _Campagnes.Values.Select(c => c.Copie()).ToList();
		}

		private static Campaign Trouver(long Id)
		{
			Campaign campagne;
			if (!_Campagnes.TryGetValue(Id, out campagne))
				throw new KeyNotFoundException(string.Format("Campagne SMS {0} inconnue de la passerelle", Id));
			return campagne;
		}

		private static int Points(string Texte)
		{
			int n = Texte.Replace("\r\n", "\n").Length;
			return n <= 160 ? 1 : (n + 152) / 153;
		}
	}
}
