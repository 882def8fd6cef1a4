using System.Reflection;
using EmbeddedHttpServer;
using EmbeddedHttpServer.Core;
using TemplateObjet;

namespace WebServiceCore.API
{
	/// <summary>
	/// Contexte de la résolution d'un paramètre injecté
	/// </summary>
	public class ResolvePlugsArgsArgs
	{
		/// <summary>
		/// Nettoyage de la valeur injectée, appelé après l'exécution de la méthode
		/// </summary>
		public delegate void CleanUpArgHandler();

		public ResolvePlugsArgsArgs(HttpResponse lnk, ProgressTraitment tt, ParameterInfo param)
		{
			HttpResponse = lnk;
			Traitment = tt;
			Param = param;
		}

		public HttpServer HttpServer { get { return HttpResponse.Request.Server; } }

		public HttpResponse HttpResponse { get; private set; }

		public ProgressTraitment Traitment { get; private set; }

		/// <summary>
		/// Le paramètre à fournir
		/// </summary>
		public ParameterInfo Param { get; private set; }

		public CleanUpArgHandler CleanUpCallback { get; set; }
	}
}
