namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Quand une session est exigée
	/// </summary>
	public enum NeedSessionOptions
	{
		Never,
		Yes,
		/// <summary>Sauf pour les requêtes de cette machine ou du réseau local</summary>
		YesOrLocal,
	}
}
