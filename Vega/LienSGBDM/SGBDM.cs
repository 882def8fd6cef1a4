using System;
using NetworkLayer.Utilitaires;
using Npgsql;
using RepGestionSQL;

namespace LienSGBDM
{
	/// <summary>
	/// Lien du programme avec sa base de données
	/// </summary>
	public class SGBDM
	{
		/// <summary>
		/// Base utilisée quand la variable d'environnement VEGA_DB n'est pas définie
		/// </summary>
		public const string BaseParDefaut = "Host=127.0.0.1;Port=5432;Database=vega;Username=postgres";

		private static readonly object _SyncObj = new object();
		private static SqlConnectionsPool _ListeConnexions;

		/// <summary>
		/// Le pool principal des connexions, dirigé vers la base de VEGA_DB
		/// </summary>
		public static SqlConnectionsPool ListeConnexions
		{
			get
			{
				lock (_SyncObj)
				{
					if (_ListeConnexions == null)
					{
						var pool = new SqlConnectionsPool();
						pool.MaxConcurrentConnect = 8;
						pool.DbURL = Adresse(Environment.GetEnvironmentVariable("VEGA_DB") ?? BaseParDefaut);
						_ListeConnexions = pool;
					}
					return _ListeConnexions;
				}
			}
		}

		/// <summary>
		/// Exécute un travail sur la base pour la fenêtre, puis sa suite, avant de rendre la main
		/// </summary>
		public static void Action(System.Windows.Forms.Form Owner, Action<ContexteFrontEnd> Travail, Action<DesignProgress.Traitment> Suite)
		{
			Action(Owner, Travail, Suite, null, true);
		}

		/// <summary>
		/// Exécute un travail sur la base pour la fenêtre, puis sa suite dans le fil de la fenêtre ;
		/// une erreur du travail est remise à Erreur (sinon affichée), et la suite n'est pas appelée
		/// </summary>
		/// <param name="Attendre">Le travail est fait avant le retour (sinon en arrière-plan, quand la fenêtre est affichée)</param>
		public static void Action(System.Windows.Forms.Form Owner, Action<ContexteFrontEnd> Travail, Action<DesignProgress.Traitment> Suite, Action<Exception> Erreur, bool Attendre)
		{
			var trt = new DesignProgress.Traitment();
			trt.TraitmentProc += (Source, Stats) => Travail(new ContexteFrontEnd(Source));
			trt.TraitmentComplete += (DesignProgress.Traitment Source, Exception Error, ref bool Traitee) =>
			{
				if (Error == null)
				{
					if (Suite != null)
						Suite(Source);
				}
				else if (Erreur != null)
				{
					Erreur(Error);
					Traitee = true;
				}
			};
			if (Attendre || Owner == null || !Owner.IsHandleCreated)
				trt.Execute(Owner);
			else
				trt.BeginExecute(Owner);
		}

		/// <summary>
		/// Adresse de la base décrite par une chaîne de connexion Npgsql
		/// </summary>
		public static VNWURL Adresse(string ChaineConnexion)
		{
			var c = new NpgsqlConnectionStringBuilder(ChaineConnexion);
			return new VNWURL
			{
				Scheme = "postgresql",
				Host = c.Host ?? "",
				Port = c.Port,
				User = c.Username ?? "",
				Password = c.Password ?? "",
				Path = c.Database ?? "",
			};
		}
	}
}
