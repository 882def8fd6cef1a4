namespace WebServiceCore.Core.RestApi
{
	/// <summary>
	/// Accès à un champ documenté
	/// </summary>
	public enum RestApiDocAccess
	{
		RW,
		/// <summary>Lecture seule</summary>
		R,
		/// <summary>Écriture seule</summary>
		W,
	}
}
