// Stand-in du serveur de réplication (voir Program.cs) : la commande cron. Le démon n'est pas reconstruit ;
// il n'a ni planning ni historique : chaque commande exécute la tâche une fois, comme à sa première exécution.
// Sa configuration : dossier temporaire celui du système, zone de travail (archives) le dossier du fichier
// d'arguments, pas de proxy, la licence du poste.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using IOLicence;
using logger;
using NetworkLayer.Utilitaires;
using PlugIns;
using RepGestionBase;

namespace Replicateur
{
	/// <summary>
	/// cron &lt;Assemblage&gt; "&lt;titre de l'entrée&gt;" &lt;arguments.xml&gt;
	/// </summary>
	public static class Cron
	{
		/// <summary>
		/// Charge le plug-in, trouve sa tâche planifiée de ce titre, l'exécute une fois avec les arguments du
		/// fichier XML, puis écrit ses journaux et son résultat
		/// </summary>
		/// <returns>0 si la tâche s'est terminée sans erreur, 1 sinon, 2 pour une commande incomplète</returns>
		public static int Executer(string[] args, TextWriter Sortie)
		{
			if (args.Length != 4)
			{
				Sortie.WriteLine("Usage : Replicateur cron <Assemblage> \"<titre de l'entrée>\" <arguments.xml>");
				return 2;
			}
			string dossier = Path.GetDirectoryName(typeof(Cron).Assembly.Location);
			Assembly plugin = Assembly.LoadFrom(Path.Combine(dossier, args[1] + ".dll"));
			PluginCronTache entree = plugin.GetTypes().Where(t => t.IsSubclassOf(typeof(Plugin)) && !t.IsAbstract)
				.SelectMany(t => ((Plugin)Activator.CreateInstance(t)).Entries).OfType<PluginCronTache>()
				.Single(e => e.Title == args[2]);

			string fichier = Path.GetFullPath(args[3]);
			var config = new ReplicationDaemonConfig { TmpExePath = Path.GetTempPath(), ZonePath = Path.GetDirectoryName(fichier), Proxy = new VNWURL() };
			var ctx = new ContexteReplicateur(new ReplicationDaemon(config, new Licence()));
			CronTacheRunOutArgs res = entree.Executer(ctx, File.ReadAllText(fichier));

			foreach (ULog journal in ctx.Journaux)
				foreach (string ligne in journal.Lignes)
					Sortie.WriteLine(ligne);
			Sortie.WriteLine((res.IsError ? "Erreur :" : "Succès :") + res.Message);
			return res.IsError ? 1 : 0;
		}
	}
}
