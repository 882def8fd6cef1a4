// Stand-in de la passerelle SMS « Polaris » (service extérieur, non reconstruit) : une campagne telle que la passerelle la décrit.
using System;
using System.Collections.Generic;

namespace Vega.PolarisMailing
{
	/// <summary>
	/// Campagne de SMS de la passerelle : ses messages, son coût en points et son état
	/// </summary>
	public class Campaign
	{
		public long Id { get; internal set; }

		/// <summary>Points des messages à envoyer</summary>
		public decimal CreditsPlanned { get; internal set; }

		/// <summary>Points déjà réservés pour la campagne</summary>
		public decimal CreditsBooked { get; internal set; }

		/// <summary>Nombre de destinataires</summary>
		public int ReceiversCount { get { return Messages.Count; } }

		/// <summary>Date à partir de laquelle la campagne est envoyée</summary>
		public DateTimeOffset DatePlanned { get; internal set; }

		public CampaignStates Status { get; set; }

		/// <summary>
		/// Les messages de la campagne : numéro de portable et texte
		/// </summary>
		public IList<KeyValuePair<string, string>> Messages { get; internal set; }

		internal Campaign Copie()
		{
			var copie = (Campaign)MemberwiseClone();
			copie.Messages = new List<KeyValuePair<string, string>>(Messages);
			return copie;
		}
	}
}
