using System.IO;
using System.Net;
using System.Text;

namespace EmbeddedHttpServer.Core
{
	/// <summary>
	/// Réponse à une requête du serveur HTTP embarqué : les en-têtes sont posés avant le corps,
	/// que l'une des méthodes ConfigureResponse* écrit une seule fois.
	/// </summary>
	public class HttpResponse
	{
		private readonly HttpListenerResponse _Reponse;

		internal HttpResponse(HttpRequest Request, HttpListenerResponse Reponse)
		{
			this.Request = Request;
			_Reponse = Reponse;
		}

		public HttpRequest Request { get; private set; }

		/// <summary>
		/// Type du contenu prévu pour la réponse
		/// </summary>
		public string ContentType { get; set; }

		public HttpStatusCode ResponseCode { get; private set; } = HttpStatusCode.OK;

		/// <summary>
		/// Le code et le corps de la réponse sont engagés
		/// </summary>
		public bool Configured { get; private set; }

		/// <summary>
		/// Engage la réponse et retourne le flux de son corps, à fermer une fois écrit
		/// </summary>
		public Stream ConfigureResponseStream(string contentType, HttpStatusCode code = HttpStatusCode.OK)
		{
			Configured = true;
			ResponseCode = code;
			ContentType = contentType;
			_Reponse.StatusCode = (int)code;
			_Reponse.ContentType = contentType;
			return _Reponse.OutputStream;
		}

		/// <summary>
		/// Répond avec le contenu du flux
		/// </summary>
		/// <param name="disposeSource">Fermer le flux source une fois copié</param>
		public void ConfigureResponseStream(Stream source, string contentType, HttpStatusCode code = HttpStatusCode.OK, bool disposeSource = false)
		{
			using (var corps = ConfigureResponseStream(contentType, code))
				source.CopyTo(corps);
			if (disposeSource)
				source.Dispose();
		}

		/// <summary>
		/// Répond avec le texte, en UTF-8
		/// </summary>
		public void ConfigureResponseString(string content, string contentType, HttpStatusCode code = HttpStatusCode.OK)
		{
			var octets = Encoding.UTF8.GetBytes(content);
			_Reponse.ContentLength64 = octets.Length;
			using (var corps = ConfigureResponseStream(contentType, code))
				corps.Write(octets, 0, octets.Length);
		}

		public void ConfigureResponseString(StringBuilder content, string contentType, HttpStatusCode code = HttpStatusCode.OK)
		{
			ConfigureResponseString(content.ToString(), contentType, code);
		}

		public void SetHeader(string name, string value)
		{
			_Reponse.Headers[name] = value;
		}

		/// <summary>
		/// Port HTTPS annoncé par le serveur
		/// </summary>
		public int GetSSLPort()
		{
			return Request.Server.SSLPort;
		}
	}
}
