/*
 * Stand-in du serveur de réplication : la commande « serve », qui sert l'API REST de VEGA (RestAPIManager)
 * et sa documentation sur 127.0.0.1. Les clés API sont celles de deux sessions ouvertes pour la durée du service.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Threading;
using EmbeddedHttpServer;
using IOLicence;
using RepGestionBase;
using WebServiceCore.API;
using WebServiceCore.RestApi;

namespace Replicateur
{
	/// <summary>
	/// L'API REST servie sur 127.0.0.1 : l'API d'exemple PaysAPI sous /api/Pays, la documentation sous /api
	/// </summary>
	public class Serveur : IDisposable
	{
		public Serveur(int Port)
		{
			HttpServer = new HttpServer(Port);
			Manager = new RestAPIManager(HttpServer, new ReplicationDaemon());
			Manager.AddAPIFromType("Pays", "/api/Pays", typeof(PaysAPI));
			Manager.PublishDoc("/api", false);
			CleLecture = OuvrirSession("lecture", CSTRights.READ);
			CleGestion = OuvrirSession("gestion", CSTRights.READ, CSTRights.DELETE);
			HttpServer.Start();
		}

		public HttpServer HttpServer { get; private set; }

		public RestAPIManager Manager { get; private set; }

		/// <summary>
		/// Clé API « uid/secret » d'une session qui a le droit de lire
		/// </summary>
		public string CleLecture { get; private set; }

		/// <summary>
		/// Clé API « uid/secret » d'une session qui a aussi le droit de supprimer
		/// </summary>
		public string CleGestion { get; private set; }

		/// <summary>
		/// Ouvre la session de la clé API « uid/secret », avec un secret tiré au hasard
		/// </summary>
		private string OuvrirSession(string Uid, params CSTRights[] Droits)
		{
			var octets = new byte[16];
			using (var alea = RandomNumberGenerator.Create())
				alea.GetBytes(octets);
			string secret = BitConverter.ToString(octets).Replace("-", "").ToLowerInvariant();
			HttpServer.SessionsManager.RegisterSession(new WebSession("__" + Uid, secret, new[] { "Pays" }, new SessionRights(Droits)), null);
			return Uid + "/" + secret;
		}

		public void Dispose()
		{
			HttpServer.Dispose();
		}

		/// <summary>
		/// serve --port N : sert jusqu'à Ctrl+C
		/// </summary>
		public static int Executer(string[] args)
		{
			int i = Array.IndexOf(args, "--port"), port = 0;
			if (i < 0 || i + 1 >= args.Length || !int.TryParse(args[i + 1], out port))
			{
				Console.Error.WriteLine("usage : Replicateur serve --port N");
				return 2;
			}
			Trace.Listeners.Add(new ConsoleTraceListener());
			using (var serveur = new Serveur(port))
			{
				Console.WriteLine("API REST : http://127.0.0.1:{0}/api", port);
				Console.WriteLine("Clé API de lecture (X-API-Key) : {0}", serveur.CleLecture);
				Console.WriteLine("Clé API de gestion (X-API-Key) : {0}", serveur.CleGestion);
				Console.WriteLine("Ctrl+C pour arrêter");
				var fin = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; fin.Set(); };
				fin.WaitOne();
			}
			return 0;
		}
	}
}
