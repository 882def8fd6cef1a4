using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using EmbeddedHttpServer.Constants;
using LoadResources;
using logger;
using TemplateObjet;

namespace EmbeddedHttpServer.Core
{
	/// <summary>
	/// Requête reçue par le serveur HTTP embarqué
	/// </summary>
	public class HttpRequest
	{
		private readonly HttpListenerRequest _Requete;

		internal HttpRequest(HttpServer Server, HttpListenerRequest Requete)
		{
			this.Server = Server;
			_Requete = Requete;
			// Each request gets its own progress treatment, named after its method and path and
			// logged to the server's logs.
			Traitment = new ProgressTraitment(LString.From(Requete.HttpMethod + " " + Requete.Url.AbsolutePath), null, Server.Logs);
			LinkType = TypeDeLien(Requete.RemoteEndPoint.Address);
		}

		/// <summary>
		/// Le serveur qui a reçu la requête
		/// </summary>
		public HttpServer Server { get; private set; }

		public string Method { get { return _Requete.HttpMethod; } }

		/// <summary>
		/// Paramètres de l'URL, décodés ; null pour un paramètre absent
		/// </summary>
		public NameValueCollection QueryData { get { return _Requete.QueryString; } }

		/// <summary>
		/// En-têtes, sans distinction de casse
		/// </summary>
		public NameValueCollection Headers { get { return _Requete.Headers; } }

		public bool IsSSL { get { return _Requete.IsSecureConnection; } }

		public Uri URI { get { return _Requete.Url; } }

		public string Origin { get { return _Requete.Headers["Origin"]; } }

		public string UserAgent { get { return _Requete.UserAgent ?? ""; } }

		public string Accept { get { return _Requete.Headers["Accept"]; } }

		public string ContentType { get { return _Requete.ContentType ?? ""; } }

		/// <summary>
		/// Le traitement de la requête, terminé avec elle
		/// </summary>
		public ProgressTraitment Traitment { get; private set; }

		/// <summary>
		/// La session identifiée pour cette requête, ou null
		/// </summary>
		public HttpSession Session { get; private set; }

		public void ReinitSession(HttpSession session)
		{
			Session = session;
		}

		/// <summary>
		/// D'où vient la requête : de cette machine, du réseau local ou d'ailleurs
		/// </summary>
		public LinkType LinkType { get; private set; }

		public Stream RequestBodyStream { get { return _Requete.InputStream; } }

		public ULog Logs { get { return Server.Logs; } }

		/// <summary>
		/// Racine du site telle que le client l'a appelée, terminée par « / »
		/// </summary>
		public string RootURI { get { return URI.Scheme + "://" + URI.Authority + "/"; } }

		private static LinkType TypeDeLien(IPAddress Adresse)
		{
			// Loopback is tested first, on the address as received.
			if (IPAddress.IsLoopback(Adresse))
				return LinkType.Localhost;
			// An IPv4 address carried in IPv6 is unwrapped so the private ranges below recognise
			// it.
			if (Adresse.IsIPv4MappedToIPv6)
				Adresse = Adresse.MapToIPv4();
			var o = Adresse.GetAddressBytes();
			// Any other IPv6 address counts as Internet.
			if (o.Length != 4)
				return LinkType.Internet;
			// The private ranges are 10/8, 172.16/12 and 192.168/16. The mask keeps 172.16 to
			// 172.31: 172.20 gives 0x14 & 0xF0 = 0x10, so it is local, while 172.32 gives 0x20, so
			// it is Internet.
			return o[0] == 10 || (o[0] == 172 && (o[1] & 0xF0) == 16) || (o[0] == 192 && o[1] == 168) ? LinkType.Local : LinkType.Internet;
		}
	}
}
