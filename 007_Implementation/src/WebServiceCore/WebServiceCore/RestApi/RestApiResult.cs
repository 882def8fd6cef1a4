using System.Net;
using EmbeddedHttpServer.Core;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Résultat d'API réduit à son code HTTP
	/// </summary>
	public class RestApiResult : IRestApiResult
	{
		public RestApiResult(HttpStatusCode code)
		{
			ResponseCode = code;
		}

		public HttpStatusCode ResponseCode { get; private set; }

		public void ConfigureResponse(HttpResponse lnk)
		{
			lnk.ConfigureResponseString("", "application/json; charset=utf-8", ResponseCode);
		}
	}
}
