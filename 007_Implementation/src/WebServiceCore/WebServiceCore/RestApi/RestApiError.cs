using System;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Erreur répondue par une API
	/// </summary>
	public class RestApiError
	{
		public RestApiError()
		{
		}

		public RestApiError(string message)
		{
			Message = message;
		}

		public RestApiError(Exception ex) : this(ex.Message)
		{
		}

		public string Message { get; set; }
	}
}
