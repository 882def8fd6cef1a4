// Stand-in de VEGABoite, le programme hôte des plug-ins de VEGA (non reconstruit : seul ce qui fait tourner
// les plug-ins est écrit). Il charge les librairies de plug-ins posées à côté de lui, crée chacun de leurs
// PlugIns.Plugin et construit le menu de sa fenêtre principale à partir de leurs GetEntries() ; un clic sur
// une entrée ouvre sa fenêtre. --open "Menu|Entrée" ouvre une entrée dès le démarrage.
// Une tâche planifiée du réplicateur (PluginCronTache) est rangée sous sa rubrique : son entrée ouvre l'éditeur
// de ses arguments sur le fichier <titre>.xml du dossier courant, que lit `Replicateur cron`.
// Le service de connexion n'est pas reconstruit : l'utilisateur est connecté en administrateur.
using System;
using System.IO;
using System.Windows.Forms;
using Parametre;

namespace VEGABoite
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			string ouvrir = null;
			for (int i = 0; i < args.Length - 1; i++)
				if (args[i] == "--open")
					ouvrir = args[i + 1];

			Application.EnableVisualStyles();
			Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "VEGA", MessageBoxButtons.OK, MessageBoxIcon.Error);
			CurrentUser.ConnexionAdministrateur("admin");

			var fenetre = new FenetrePrincipale(Path.GetDirectoryName(typeof(Program).Assembly.Location));
			if (ouvrir != null)
				fenetre.Shown += (s, e) => fenetre.Ouvrir(ouvrir);
			Application.Run(fenetre);
		}
	}
}
