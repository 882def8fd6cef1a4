using System;
using System.Windows.Forms;
using DesignProgress;
using LoadResources;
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

		private static readonly ConnexionReplicateur _Replicateur = new ConnexionReplicateur();

		/// <summary>
		/// La connexion au serveur de réplication
		/// </summary>
		public static ConnexionReplicateur Replicateur { get { return _Replicateur; } }

		/// <summary>
		/// Exécute un travail sur la base pour la fenêtre, sous le curseur d'attente, puis, s'il a réussi, sa suite
		/// </summary>
		/// <param name="Owner">Fenêtre qui attend le travail</param>
		/// <param name="Travail">Le travail, avec le contexte métier du traitement</param>
		/// <param name="Suite">Ce qui suit le travail réussi</param>
		/// <param name="Titre">Titre du traitement</param>
		/// <param name="Bloquant">La fenêtre attend la fin du travail ; le travail est toujours exécuté avant de rendre la main</param>
		public static void Action(Form Owner, Action<ContexteFrontEnd> Travail, Action<Traitment> Suite, LString Titre = null, bool Bloquant = true)
		{
			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) => Travail(new ContexteFrontEnd(Source));
			trt.TraitmentComplete += (Traitment Source, Exception Error, ref bool ExceptionHandled) =>
			{
				if (Error == null && Suite != null)
					Suite(Source);
			};
			trt.Execute(Owner);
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
