namespace WebServiceCore.Core.RestApi
{
	/// <summary>
	/// Public visé par une méthode d'API
	/// </summary>
	public enum RestApiIntent
	{
		Public,
		/// <summary>Usage interne : absente de la documentation publique</summary>
		Private,
	}
}
