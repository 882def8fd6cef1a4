/*
 * Serves an embedded resource. On each request it takes the first loaded non-dynamic assembly that
 * declares the name and copies that stream into the response, typed from the name's last
 * extension.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using EmbeddedHttpServer.Core;
using EmbeddedHttpServer.Exceptions;

namespace EmbeddedHttpServer
{
	/// <summary>
	/// Ressource servie depuis une ressource incorporée (manifest) de l'un des assemblys chargés
	/// </summary>
	public class HttpResourceFromManifest : HttpResource
	{
		private readonly string _ManifestResourceName;

		public HttpResourceFromManifest(string path, string manifestResourceName) : base(path)
		{
			_ManifestResourceName = manifestResourceName;
		}

		public override Task ExecuteAsync(HttpResponse lnk)
		{
			// Dynamic assemblies are skipped. When several assemblies hold the name, the domain's
			// assembly order decides.
			var assembly = AppDomain.CurrentDomain.GetAssemblies()
				.FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceInfo(_ManifestResourceName) != null);
			// Flagged as an API error, so the miss is answered 404 without being logged.
			if (assembly == null)
				throw new HttpErrorException(HttpStatusCode.NotFound, "Ressource " + _ManifestResourceName + " introuvable", true);
			// Takes the text after the last dot. Example: "a.b.png" gives "png"; with no dot, the
			// whole name is used.
			string extension = _ManifestResourceName.Substring(_ManifestResourceName.LastIndexOf('.') + 1);
			lnk.ConfigureResponseStream(assembly.GetManifestResourceStream(_ManifestResourceName), GetContentTypeFromFileExtension(extension), HttpStatusCode.OK, true);
			return Task.CompletedTask;
		}
	}
}
