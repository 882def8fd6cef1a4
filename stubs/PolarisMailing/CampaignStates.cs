// Stand-in de la passerelle SMS « Polaris » (service extérieur, non reconstruit) : états d'une campagne.
namespace Vega.PolarisMailing
{
	/// <summary>
	/// État d'une campagne de la passerelle SMS
	/// </summary>
	public enum CampaignStates
	{
		/// <summary>Construite, en attente de confirmation</summary>
		InBuilding,
		/// <summary>Planifiée : envoyée à partir de sa date</summary>
		InSending,
		/// <summary>Envoyée</summary>
		Completed,
	}
}
