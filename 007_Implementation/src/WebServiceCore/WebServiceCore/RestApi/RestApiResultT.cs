using System.IO;
using System.Net;
using EmbeddedHttpServer.Core;
using Newtonsoft.Json;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Résultat d'API : un code HTTP et une donnée répondue en JSON
	/// </summary>
	public class RestApiResult<T> : IRestApiResult
	{
		public RestApiResult(HttpStatusCode code, T result)
		{
			ResponseCode = code;
			Result = result;
		}

		public HttpStatusCode ResponseCode { get; private set; }

		public T Result { get; private set; }

		public void ConfigureResponse(HttpResponse lnk)
		{
			using (var writer = new StreamWriter(lnk.ConfigureResponseStream("application/json; charset=utf-8", ResponseCode)))
				new JsonSerializer { DateFormatHandling = DateFormatHandling.IsoDateFormat, Formatting = Formatting.Indented }.Serialize(writer, Result);
		}

		/// <summary>
		/// Le code seul, sans donnée
		/// </summary>
		public static explicit operator RestApiResult<T>(RestApiResult r)
		{
			return new RestApiResult<T>(r.ResponseCode, default(T));
		}
	}
}
