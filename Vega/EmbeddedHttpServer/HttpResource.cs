using System.Threading.Tasks;
using EmbeddedHttpServer.Core;

namespace EmbeddedHttpServer
{
	/// <summary>
	/// Ressource du serveur HTTP, attachée à un chemin (dont les segments « * » acceptent toute valeur)
	/// </summary>
	public abstract class HttpResource
	{
		protected HttpResource(string Path)
		{
			this.Path = Path;
		}

		public string Path { get; private set; }

		/// <summary>
		/// Répond à la requête
		/// </summary>
		public abstract Task ExecuteAsync(HttpResponse lnk);

		/// <summary>
		/// Type MIME d'un fichier d'après son extension (avec ou sans le point)
		/// </summary>
		public static string GetContentTypeFromFileExtension(string extension)
		{
			switch (extension.TrimStart('.').ToLowerInvariant())
			{
				case "html": case "htm": return "text/html; charset=utf-8";
				case "css": return "text/css; charset=utf-8";
				case "js": return "application/javascript; charset=utf-8";
				case "json": return "application/json; charset=utf-8";
				case "yml": case "yaml": return "application/x-yaml";
				case "md": return "text/markdown; charset=utf-8";
				case "txt": return "text/plain; charset=utf-8";
				case "xml": return "text/xml; charset=utf-8";
				case "png": return "image/png";
				case "svg": return "image/svg+xml";
				default: return "application/octet-stream";
			}
		}
	}
}
