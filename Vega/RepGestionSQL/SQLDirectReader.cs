using System;
using System.Data.Common;
using TemplateObjet;

namespace RepGestionSQL
{
	/// <summary>
	/// Types de requête
	/// </summary>
	public enum TypeQuery
	{
		/// <summary>Lecture de lignes, remises à DatasTraitment</summary>
		Reader,
		/// <summary>Ordre sans résultat ; Result donne le nombre de lignes touchées</summary>
		NonQuery,
		/// <summary>Lecture d'une valeur, donnée par Result</summary>
		Scalar,
	}

	/// <summary>
	/// Requête SQL ; ses valeurs sont passées en paramètres @p0, @p1...
	/// </summary>
	public class SQLQuery
	{
		public SQLQuery(int Id, TypeQuery Type, string Sql, params object[] Valeurs)
		{
			this.Id = Id;
			this.Type = Type;
			this.Sql = Sql;
			this.Valeurs = Valeurs ?? new object[0];
		}

		public int Id { get; private set; }
		public TypeQuery Type { get; private set; }
		public string Sql { get; private set; }
		public object[] Valeurs { get; private set; }
	}

	/// <summary>
	/// Résultat d'une lecture
	/// </summary>
	public class SQLReaderResult
	{
		public SQLReaderResult(DbDataReader DataReader)
		{
			this.DataReader = DataReader;
		}

		/// <summary>
		/// Résultat d'une requête Scalar
		/// </summary>
		public SQLReaderResult(object ScalarResult)
		{
			this.ScalarResult = ScalarResult is DBNull ? null : ScalarResult;
		}

		public DbDataReader DataReader { get; private set; }

		/// <summary>
		/// La valeur lue par une requête Scalar, null si aucune
		/// </summary>
		public object ScalarResult { get; private set; }
	}

	/// <summary>
	/// Exécute une requête sur une connexion donnée, ou sur une connexion empruntée au pool et rendue ensuite
	/// </summary>
	public class SQLDirectReader
	{
		public delegate void DataTraitmentEventHandler(SQLDirectReader Reader, SQLReaderResult SqlDataResult);

		/// <summary>
		/// Lecture des lignes d'une requête Reader
		/// </summary>
		public event DataTraitmentEventHandler DatasTraitment;

		private readonly ISqlConnectionsPool _Pool;
		private readonly DbConnection _Connexion;
		private readonly SQLQuery _Requete;

		public SQLDirectReader(ISqlConnectionsPool Pool, string Sql) : this(Pool, new SQLQuery(0, TypeQuery.Reader, Sql))
		{
		}

		public SQLDirectReader(ISqlConnectionsPool Pool, SQLQuery Requete)
		{
			_Pool = Pool;
			_Requete = Requete;
		}

		public SQLDirectReader(DbConnection Connexion, string Sql) : this(Connexion, new SQLQuery(0, TypeQuery.Reader, Sql))
		{
		}

		public SQLDirectReader(DbConnection Connexion, SQLQuery Requete)
		{
			_Connexion = Connexion;
			_Requete = Requete;
		}

		/// <summary>
		/// Lecteur servant de traitement de chargement : il ne porte aucune requête, seulement le pool et le traitement
		/// </summary>
		internal SQLDirectReader(ISqlConnectionsPool Pool, ProgressTraitment Traitment)
		{
			_Pool = Pool;
			this.Traitment = Traitment;
		}

		/// <summary>
		/// Le pool des connexions utilisé, null sur une connexion donnée
		/// </summary>
		public ISqlConnectionsPool Pool { get { return _Pool; } }

		/// <summary>
		/// Le traitement de la dernière exécution
		/// </summary>
		public ProgressTraitment Traitment { get; private set; }

		/// <summary>
		/// Résultat d'une requête Scalar ou NonQuery
		/// </summary>
		public object Result { get; private set; }

		/// <summary>
		/// Valeur rendue par le traitement des lignes (ReadScalarDataTraitment)
		/// </summary>
		public object ContextReturnData { get; set; }

		/// <summary>
		/// Traitement des lignes qui garde la première valeur de la première ligne dans ContextReturnData
		/// </summary>
		public static void ReadScalarDataTraitment(SQLDirectReader Reader, SQLReaderResult SqlDataResult)
		{
			if (SqlDataResult.DataReader.Read() && !SqlDataResult.DataReader.IsDBNull(0))
				Reader.ContextReturnData = SqlDataResult.DataReader.GetValue(0);
		}

		/// <summary>
		/// Vérifie que le traitement n'a pas été annulé
		/// </summary>
		public void CancelCheck()
		{
			if (Traitment != null)
				Traitment.CancelCheck();
		}

		public void Execute(ProgressTraitment tt)
		{
			Traitment = tt;
			DbConnection connexion = _Connexion ?? _Pool.GetConnection(tt);
			try
			{
				using (DbCommand cmd = connexion.CreateCommand())
				{
					cmd.CommandText = _Requete.Sql;
					for (int i = 0; i < _Requete.Valeurs.Length; i++)
					{
						DbParameter p = cmd.CreateParameter();
						p.ParameterName = "p" + i;
						p.Value = _Requete.Valeurs[i] ?? DBNull.Value;
						cmd.Parameters.Add(p);
					}

					if (_Pool != null)
						_Pool.CountQuery();

					switch (_Requete.Type)
					{
						case TypeQuery.NonQuery:
							Result = cmd.ExecuteNonQuery();
							break;
						case TypeQuery.Scalar:
							Result = cmd.ExecuteScalar();
							break;
						default:
							using (DbDataReader lecteur = cmd.ExecuteReader())
							{
								if (DatasTraitment != null)
									DatasTraitment(this, new SQLReaderResult(lecteur));
							}
							break;
					}
				}
			}
			finally
			{
				if (_Connexion == null)
					_Pool.Delock(connexion);
			}
		}
	}
}
