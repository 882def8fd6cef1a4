// Stand-in du serveur de réplication de VEGA (non reconstruit : seul ce qui fait tourner ses tâches est écrit).
// Commandes :
//   cron <Assemblage> "<titre de l'entrée>" <arguments.xml> : exécute une fois la tâche planifiée (voir Cron.cs).
using System;

namespace Replicateur
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			switch (args.Length > 0 ? args[0] : "")
			{
				case "cron":
					return Cron.Executer(args, Console.Out);
				default:
					Console.Error.WriteLine("Usage : Replicateur cron <Assemblage> \"<titre de l'entrée>\" <arguments.xml>");
					return 2;
			}
		}
	}
}
