using System;
using System.Threading.Tasks;
using EmbeddedHttpServer.Core;

namespace EmbeddedHttpServer
{
	/// <summary>
	/// Ressource dont la réponse est faite par une méthode
	/// </summary>
	public class HttpResourceFromCallback : HttpResource
	{
		private readonly Action<HttpResponse> _Callback;

		public HttpResourceFromCallback(string path, Action<HttpResponse> callback) : base(path)
		{
			_Callback = callback;
		}

		public override Task ExecuteAsync(HttpResponse lnk)
		{
			_Callback(lnk);
			return Task.CompletedTask;
		}
	}
}
