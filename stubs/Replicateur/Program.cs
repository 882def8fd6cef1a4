/*
 * Stand-in du serveur de réplication de VEGA (le Replicateur), qui n'est pas rebâti :
 * il héberge juste assez pour faire tourner le code du projet qui s'y attache.
 *   Replicateur serve --port N : l'API REST (RestAPIManager) et sa documentation, sur 127.0.0.1 (Serveur.cs)
 *   Replicateur cron <Assemblage> "<titre de l'entrée>" <arguments.xml> : exécute une fois la tâche planifiée (Cron.cs)
 */
using System;

namespace Replicateur
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			switch (args.Length > 0 ? args[0] : "")
			{
				case "serve":
					return Serveur.Executer(args);
				case "cron":
					return Cron.Executer(args, Console.Out);
				default:
					Console.Error.WriteLine("usage : Replicateur serve --port N");
					Console.Error.WriteLine("        Replicateur cron <Assemblage> \"<titre de l'entrée>\" <arguments.xml>");
					return 2;
			}
		}
	}
}
