// Stand-in du service de facturation des points SMS (service extérieur, non reconstruit).
// Aucun achat n'est jamais payé : le crédit reste à 0. Seul un test peut le fixer lui-même.
namespace Vega.PolarisMailing
{
	/// <summary>
	/// Le crédit de points SMS acheté par le magasin
	/// </summary>
	public static class FacturationSMS
	{
		/// <summary>
		/// Points SMS disponibles
		/// </summary>
		public static decimal Credit { get; set; }
	}
}
