using System;
using EmbeddedHttpServer;

namespace WebServiceCore.API
{
	/// <summary>
	/// Demande de l'instance d'une API
	/// </summary>
	public class ResolvePlugsInstanceEventArgs : EventArgs
	{
		public ResolvePlugsInstanceEventArgs(HttpServer server, Type apiType)
		{
			Server = server;
			ApiType = apiType;
		}

		public HttpServer Server { get; private set; }

		public Type ApiType { get; private set; }

		/// <summary>
		/// L'instance fournie, ou null pour que le gestionnaire la crée
		/// </summary>
		public object InstanceResolved { get; set; }
	}
}
