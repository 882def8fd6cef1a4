using System;
using System.Net;

namespace EmbeddedHttpServer.Exceptions
{
	/// <summary>
	/// Erreur répondue au client avec son code HTTP
	/// </summary>
	public class HttpErrorException : Exception
	{
		public HttpErrorException(HttpStatusCode code, string message) : this(code, message, false)
		{
		}

		/// <param name="apiError">Réponse normale de l'API (paramètre, droit, ressource absente), qui n'est pas journalisée</param>
		public HttpErrorException(HttpStatusCode code, string message, bool apiError) : base(message)
		{
			ErrorCode = code;
			APIError = apiError;
		}

		public HttpStatusCode ErrorCode { get; private set; }

		public bool APIError { get; private set; }
	}
}
