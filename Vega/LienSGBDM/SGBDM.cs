using System;
using System.Windows.Forms;
using DesignProgress;
using IOLicence;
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

		/// <summary>
		/// Exécute un travail sur la base pour la fenêtre, dans un traitement qui lui donne son contexte ;
		/// Fin est appelée quand il a réussi. Une erreur est montrée à l'utilisateur quand MontrerErreur, relancée sinon.
		/// </summary>
		/// <param name="Titre">Titre du message d'erreur, celui de la fenêtre par défaut</param>
		public static void Action(Form Owner, Action<ContexteFrontEnd> Travail, Action<Traitment> Fin, string Titre = null, bool MontrerErreur = true)
		{
			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) => Travail(new ContexteFrontEnd(Source));
			trt.TraitmentComplete += (Traitment Source, Exception Error, ref bool ExceptionHandled) =>
			{
				if (Error == null)
				{
					if (Fin != null)
						Fin(Source);
				}
				else if (MontrerErreur)
				{
					MessageBox.Show(Owner, Error.Message, Titre ?? (Owner == null ? LoadResources.LoadPack.ProductName : Owner.Text), MessageBoxButtons.OK, MessageBoxIcon.Error);
					ExceptionHandled = true;
				}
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

		/// <summary>
		/// Le poste tel que le serveur de réplication le connaît : l'utilisateur connecté et ses droits
		/// </summary>
		public static class Replicateur
		{
			private static readonly Droits _CurrentRights = new Droits();

			/// <summary>
			/// Les droits de l'utilisateur connecté
			/// </summary>
			public static Droits CurrentRights { get { return _CurrentRights; } }
		}
	}
}
