namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Une classe d'API REST : ses méthodes marquées [RestApi] sont exposées par RestAPIManager
	/// </summary>
	public interface IRestAPI
	{
	}
}
