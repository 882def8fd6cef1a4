namespace Filters.Extractor.Filters
{
	/// <summary>
	/// Place des lignes en quarantaine dans une extraction. Les fichiers nomment l'exclusion de deux façons.
	/// </summary>
	public enum QuarantineState
	{
		/// <summary>Toutes les lignes</summary>
		NotDefined = 0,
		/// <summary>Sans les lignes en quarantaine</summary>
		Exclude = 1,
		QuarantineExcluded = 1,
	}
}
