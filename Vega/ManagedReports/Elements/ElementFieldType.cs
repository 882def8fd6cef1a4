namespace ManagedReports.Elements
{
	/// <summary>
	/// Type de la valeur d'une donnée d'édition
	/// </summary>
	public enum ElementFieldType
	{
		String,
		Numeric,
		Double,
		Date,
		Boolean,
	}
}
