using System;
using System.Data.Common;
using RepGestionSQL;
using TemplateObjet;

namespace RepGestionBase
{
	/// <summary>
	/// Contexte d'exécution des objets métier : le traitement en cours et le pool par lequel passe leur SQL
	/// </summary>
	public class ContexteMetier
	{
		public ContexteMetier(ProgressTraitment Traitment, ISqlConnectionsPool Pool)
		{
			this.Traitment = Traitment ?? new ProgressTraitment(null, null, null);
			this.Pool = Pool;
		}

		public ProgressTraitment Traitment { get; private set; }
		public ISqlConnectionsPool Pool { get; private set; }

		/// <summary>
		/// Lit les lignes de la requête ; ses valeurs sont les paramètres @p0, @p1...
		/// </summary>
		public void Lire(string Sql, Action<DbDataReader> Lecture, params object[] Valeurs)
		{
			var lecteur = new SQLDirectReader(Pool, new SQLQuery(0, TypeQuery.Reader, Sql, Valeurs));
			lecteur.DatasTraitment += (r, res) =>
			{
				while (res.DataReader.Read())
					Lecture(res.DataReader);
			};
			lecteur.Execute(Traitment);
		}

		/// <summary>
		/// Exécute un ordre et retourne le nombre de lignes touchées
		/// </summary>
		public int Executer(string Sql, params object[] Valeurs)
		{
			var lecteur = new SQLDirectReader(Pool, new SQLQuery(0, TypeQuery.NonQuery, Sql, Valeurs));
			lecteur.Execute(Traitment);
			return Convert.ToInt32(lecteur.Result);
		}

		/// <summary>
		/// Retourne la première valeur de la requête, ou null
		/// </summary>
		public object Scalaire(string Sql, params object[] Valeurs)
		{
			var lecteur = new SQLDirectReader(Pool, new SQLQuery(0, TypeQuery.Scalar, Sql, Valeurs));
			lecteur.Execute(Traitment);
			return lecteur.Result is DBNull ? null : lecteur.Result;
		}

		/// <summary>
		/// Retourne la première valeur d'une requête écrite en entier, ou null
		/// </summary>
		public object SQLReader(string Sql)
		{
			return Scalaire(Sql);
		}
	}
}
