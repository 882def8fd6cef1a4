using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using EmbeddedHttpServer.Core;
using EmbeddedHttpServer.Exceptions;
using EmbeddedHttpServer.Utils;
using logger;

namespace EmbeddedHttpServer
{
	/// <summary>
	/// Serveur HTTP embarqué : écoute sur 127.0.0.1 (System.Net.HttpListener) et sert ses ressources.
	/// Une ressource répond à son chemin exact, ou à tout chemin dont les segments « * » de son modèle prennent une valeur.
	/// </summary>
	public class HttpServer : IDisposable
	{
		private readonly HttpListener _Listener = new HttpListener();
		private readonly Dictionary<string, HttpResource> _Resources = new Dictionary<string, HttpResource>();

		/// <param name="Port">Port HTTP écouté sur 127.0.0.1</param>
		/// <param name="Logs">Journal du serveur, sinon une opération « http » du journal de l'application</param>
		public HttpServer(int Port, ULog Logs = null)
		{
			this.Port = Port;
			this.Logs = Logs ?? ULog.AppLog.CreateLogOperation("http");
			_Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
		}

		public int Port { get; private set; }

		/// <summary>
		/// Port HTTPS annoncé aux clients : ce serveur n'écoute qu'en HTTP, l'HTTPS est celui d'un frontal
		/// </summary>
		public int SSLPort { get; set; } = 443;

		public ULog Logs { get; private set; }

		public SessionsManager SessionsManager { get; } = new SessionsManager();

		/// <summary>
		/// Ajoute la ressource, ou remplace celle du même chemin
		/// </summary>
		public void AddResource(HttpResource resource)
		{
			lock (_Resources)
				_Resources[resource.Path] = resource;
		}

		/// <summary>
		/// Commence à écouter ; les requêtes sont traitées en parallèle jusqu'à Stop
		/// </summary>
		public void Start()
		{
			_Listener.Start();
			Task.Run(EcouterAsync);
		}

		public void Stop()
		{
			if (_Listener.IsListening)
				_Listener.Stop();
		}

		public void Dispose()
		{
			Stop();
			_Listener.Close();
		}

		private async Task EcouterAsync()
		{
			while (_Listener.IsListening)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = await _Listener.GetContextAsync().ConfigureAwait(false);
				}
				catch (Exception)
				{
					return;
				}
				var _ = Task.Run(() => TraiterAsync(ctx));
			}
		}

		private async Task TraiterAsync(HttpListenerContext ctx)
		{
			var lnk = new HttpResponse(new HttpRequest(this, ctx.Request), ctx.Response);
			string chemin = ctx.Request.Url.AbsolutePath;
			try
			{
				var resource = Trouver(chemin);
				if (resource == null)
					throw new HttpErrorException(HttpStatusCode.NotFound, "Ressource " + chemin + " introuvable", true);
				await resource.ExecuteAsync(lnk).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				var he = ex as HttpErrorException;
				if (he == null || !he.APIError)
					Logs.Log(LogLevel.Error, "Erreur à la requête {0} {1}", ex, ctx.Request.HttpMethod, chemin);
				if (!lnk.Configured)
					lnk.ConfigureResponseString(ex.Message, "text/plain; charset=utf-8", he != null ? he.ErrorCode : HttpStatusCode.InternalServerError);
			}
			finally
			{
				lnk.Request.Traitment.Dispose();
				try { ctx.Response.Close(); } catch (Exception) { }
			}
		}

		private HttpResource Trouver(string chemin)
		{
			lock (_Resources)
			{
				HttpResource resource;
				if (_Resources.TryGetValue(chemin, out resource))
					return resource;
				var segments = chemin.Split('/');
				return _Resources.Values.FirstOrDefault(r =>
				{
					var modele = r.Path.Split('/');
					return modele.Length == segments.Length && modele.Contains("*") &&
						   modele.Zip(segments, (m, s) => m == s || (m == "*" && s != "")).All(ok => ok);
				});
			}
		}
	}
}
