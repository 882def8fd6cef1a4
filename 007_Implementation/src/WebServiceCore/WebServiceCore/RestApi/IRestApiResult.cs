using EmbeddedHttpServer.Core;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Résultat d'une méthode d'API qui fait lui-même sa réponse
	/// </summary>
	public interface IRestApiResult
	{
		void ConfigureResponse(HttpResponse lnk);
	}
}
