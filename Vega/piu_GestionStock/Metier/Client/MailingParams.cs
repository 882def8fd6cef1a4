namespace piu_GestionStock.Metier.Client
{
	/// <summary>
	/// Paramètres d'une campagne de publipostage
	/// </summary>
	public class MailingParams
	{
		/// <summary>
		/// Texte du SMS ; les balises #Champ# (ChampSMS) y sont remplacées pour chaque client
		/// </summary>
		public string SmsMessage { get; set; } = "";

		/// <summary>
		/// Support d'envoi de la campagne
		/// </summary>
		public TypeSupport Support { get; set; }
	}
}
