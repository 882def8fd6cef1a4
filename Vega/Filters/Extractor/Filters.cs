namespace Filters.Extractor
{
	/// <summary>
	/// Réglages des filtres d'extraction
	/// </summary>
	public class Filters
	{
		/// <summary>
		/// Données en quarantaine comprises dans une extraction : Actif, les seules données actives
		/// </summary>
		public enum QuarantineState
		{
			Actif,
		}
	}
}
