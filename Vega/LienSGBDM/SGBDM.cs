using System;
using NetworkLayer.Utilitaires;
using Npgsql;
using RepGestionSQL;

namespace LienSGBDM
{
	/// <summary>
	/// Lien du programme avec sa base de données
	/// </summary>
	public partial class SGBDM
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
