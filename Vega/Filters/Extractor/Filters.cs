namespace Filters.Extractor
{
	/// <summary>
	/// Réglages de l'extraction des données
	/// </summary>
	public static class Filters
	{
		/// <summary>
		/// Place des données en quarantaine dans une extraction
		/// </summary>
		public enum QuarantineState
		{
			NotDefined = 0,
			Incluses = 1,
			Exclues = 2,
			/// <summary>Les seules données actives : la quarantaine est exclue</summary>
			Actif = Exclues,
			Exclude = Exclues,
			QuarantineExcluded = Exclues,
		}
	}
}
