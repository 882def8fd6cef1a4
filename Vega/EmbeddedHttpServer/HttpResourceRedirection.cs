/*
 * Answers its path with a 302 Found response, a Location header set to the target path, and an
 * empty body.
 */
using System.Net;
using System.Threading.Tasks;
using EmbeddedHttpServer.Core;

namespace EmbeddedHttpServer
{
	/// <summary>
	/// Ressource qui redirige vers un autre chemin
	/// </summary>
	public class HttpResourceRedirection : HttpResource
	{
		private readonly string _TargetPath;

		public HttpResourceRedirection(string path, string targetPath) : base(path)
		{
			_TargetPath = targetPath;
		}

		public override Task ExecuteAsync(HttpResponse lnk)
		{
			// Set first, because ConfigureResponseString commits the response.
			lnk.SetHeader("Location", _TargetPath);
			lnk.ConfigureResponseString("", "text/plain; charset=utf-8", HttpStatusCode.Found);
			return Task.CompletedTask;
		}
	}
}
