using System;
using System.Windows.Forms;
using DesignProgress;
using IOLicence;
using LoadResources;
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

		/// <summary>
		/// Exécute le travail sur la base pour la fenêtre, puis Fin quand il a réussi ;
		/// son erreur est remise à Erreur, et montrée à l'utilisateur si Erreur ne la traite pas (ne rend pas true)
		/// </summary>
		/// <param name="Bloquant">La fenêtre attend la fin du travail ; le travail est toujours exécuté avant de rendre la main</param>
		public static void Action(Form Proprietaire, Action<ContexteFrontEnd> Travail, Action<Traitment> Fin, Func<Traitment, Exception, bool> Erreur = null, bool Bloquant = true)
		{
			var traitement = new Traitment();
			traitement.TraitmentProc += (t, stats) => Travail(new ContexteFrontEnd(t));
			traitement.TraitmentComplete += (Traitment t, Exception erreur, ref bool traitee) =>
			{
				if (erreur != null)
				{
					if (Erreur == null || !Erreur(t, erreur))
						MessageBox.Show(Proprietaire, erreur.Message, LoadPack.Translate("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					traitee = true;
				}
				else if (Fin != null)
					Fin(t);
			};
			traitement.Execute(Proprietaire);
		}

		/// <summary>
		/// Le poste tel que le serveur de réplication le connaît : l'utilisateur connecté, ses droits, sa licence et son magasin
		/// </summary>
		public static class Replicateur
		{
			private static readonly Droits _CurrentRights = new Droits();

			/// <summary>
			/// Un utilisateur connecté
			/// </summary>
			public class Utilisateur
			{
				public string Name { get { return Parametre.CurrentUser.Nom; } }
				public string No_Profil { get { return Parametre.CurrentUser.NoProfil; } }
				/// <summary>Type de programme de son profil : le service de connexion n'étant pas reconstruit, l'administrateur est en back-office</summary>
				public TokenKind ProfilToken { get; internal set; } = TokenKind.BACKOFFICETOKEN;
			}

			/// <summary>
			/// Le service (magasin) du poste
			/// </summary>
			public class Service
			{
				/// <summary>Le magasin du poste : le premier des magasins, dans leur ordre ("0" sans magasin)</summary>
				public string NoMagasin
				{
					get
					{
						object no = new ContexteFrontEnd(new TemplateObjet.ProgressTraitment()).Scalaire("SELECT no_magasin FROM magasin ORDER BY ordre, no_magasin LIMIT 1");
						return Convert.ToString(no ?? 0);
					}
				}
			}

			/// <summary>
			/// Numéro du nœud de réplication du poste : les 14 bits bas des numéros qu'il crée
			/// </summary>
			public const int NUR = 0;

			/// <summary>
			/// Le jeton de la session : celui de la gestion
			/// </summary>
			public static Jeton CurrentToken { get; } = Gestion();

			private static Jeton Gestion()
			{
				var jeton = new Jeton { Kind = IOLicence.TokenKind.BACKOFFICETOKEN };
				jeton.OriginalToken = jeton;
				return jeton;
			}

			private static readonly IOLicence.Licence _Licence = new IOLicence.Licence();

			public static Utilisateur CurrentUser { get; } = new Utilisateur();
			public static Service CurrentService { get; } = new Service();
			public static IOLicence.Licence CurrentLicence { get { return _Licence; } }

			/// <summary>
			/// Les droits de l'utilisateur connecté
			/// </summary>
			public static Droits CurrentRights { get { return _CurrentRights; } }

			/// <summary>
			/// Jeton de la connexion ; OriginalToken est celui qui a ouvert la session. Son magasin est celui du poste ("" sans magasin)
			/// </summary>
			public class Jeton
			{
				public IOLicence.TokenKind Kind { get; internal set; }
				public Jeton OriginalToken { get; internal set; }

				public string NoMagasin
				{
					get
					{
						string no = CurrentService.NoMagasin;
						return no == "0" ? "" : no;
					}
				}
			}
		}
	}
}
