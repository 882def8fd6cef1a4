using System;
using LienSGBDM;
using piu_GestionStock.Metier.Client.MetierMailing;

namespace piu_GestionStock.Metier.Client
{
	/// <summary>
	/// Campagne de publipostage calculée sur un filtre de clients : ses paramètres, son texte SMS et son envoi
	/// </summary>
	public interface IMetierFiltreMailing
	{
		/// <summary>
		/// La campagne peut être envoyée par SMS
		/// </summary>
		bool SupportEnvoie { get; }

		/// <summary>
		/// Les paramètres de la campagne, dont le texte du SMS
		/// </summary>
		MailingParams GetMailingParams();

		/// <summary>
		/// La date d'expédition prévue de la campagne
		/// </summary>
		DateTime? GetMailingDateExp();

		/// <summary>
		/// Relit les paramètres SMS de la campagne
		/// </summary>
		void InitSMS(ContexteFrontEnd c);

		/// <summary>
		/// Enregistre les paramètres de la campagne ; hasSupport : son support d'envoi aussi
		/// </summary>
		void Sauvegarde(ContexteFrontEnd c, bool hasSupport);

		/// <summary>
		/// Construit la campagne SMS du texte sur la passerelle, pour envoi à partir de la date
		/// </summary>
		/// <param name="EnvoiDirect">La campagne est planifiée sans attendre de confirmation</param>
		Vega.PolarisMailing.Campaign SetEnvoiPublicPostage(ContexteFrontEnd c, string corps, DateTime dateEnvoi, bool EnvoiDirect);

		/// <summary>
		/// La passerelle SMS de la campagne
		/// </summary>
		SendSMS SendSMS { get; }
	}
}
