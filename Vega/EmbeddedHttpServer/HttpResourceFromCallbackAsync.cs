using System;
using System.Threading.Tasks;
using EmbeddedHttpServer.Core;

namespace EmbeddedHttpServer
{
	/// <summary>
	/// Ressource dont la réponse est faite par une méthode asynchrone
	/// </summary>
	public class HttpResourceFromCallbackAsync : HttpResource
	{
		private readonly Func<HttpResponse, Task> _Callback;

		public HttpResourceFromCallbackAsync(string path, Func<HttpResponse, Task> callback) : base(path)
		{
			_Callback = callback;
		}

		public override Task ExecuteAsync(HttpResponse lnk)
		{
			return _Callback(lnk);
		}
	}
}
