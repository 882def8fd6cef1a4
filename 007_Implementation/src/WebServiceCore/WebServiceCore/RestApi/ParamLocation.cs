namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Emplacement d'un paramètre d'API
	/// </summary>
	public enum ParamLocation
	{
		Query,
		Path,
		Body,
	}
}
