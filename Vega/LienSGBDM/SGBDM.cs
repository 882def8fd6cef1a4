using System;
using System.Windows.Forms;
using DesignProgress;
using IOLicence;
using NetworkLayer.Utilitaires;
using Npgsql;
using RepClient;
using RepCommon.Constantes;
using RepGestionBase.Replication;
using RepGestionSQL;
using TemplateObjet;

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
		/// Le lien avec le réplicateur : licence du poste et droits de l'utilisateur
		/// </summary>
		public static ConnexionReplicateur Replicateur { get { return _Replicateur; } }

		/// <summary>
		/// Confie l'instruction au réplicateur, qui l'exécute sur la base, et rend sa réponse
		/// </summary>
		public static RepMessage SendToReplicateur(ProgressTraitment Source, RepPriorities Priorite, Instruction Instruction)
		{
			try
			{
				Instruction.Executer(new ContexteFrontEnd(Source));
			}
			catch (Exception ex)
			{
				return new RepMessage(CST_ANSWER.ANSW_OPERATION_ERROR, ex.Message);
			}
			if (Instruction is InstSQL)
				ListeConnexions.InvalidateSchema();
			return new RepMessage(CST_ANSWER.ANSW_OPERATION_OK, "");
		}

		/// <summary>
		/// Fait le travail dans un contexte de la fenêtre, puis appelle Fin ; une erreur est remise à Erreur,
		/// et montrée à l'utilisateur si Erreur ne la traite pas (ne rend pas true)
		/// </summary>
		/// <param name="Attendre">Le travail est fini au retour (toujours le cas dans cette version)</param>
		public static void Action(Form Proprietaire, Action<ContexteFrontEnd> Travail, Action<Traitment> Fin, Func<Traitment, Exception, bool> Erreur, bool Attendre)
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
				else if (Erreur != null)
					ExceptionHandled = Erreur(Source, Error);
			};
			trt.BeginExecute(Proprietaire);
		}

		public static void Action<T>(Form Proprietaire, Action<T> Travail, Action<Traitment> Fin) where T : RepGestionBase.ContexteMetier
		{
			Action(Proprietaire, ctx => Travail((T)(object)ctx), Fin, null, true);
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
