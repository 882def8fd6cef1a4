using System;
using System.Data.Common;
using RepCommon.Constantes;
using RepGestionBase.Replication;
using RepGestionSQL;
using TemplateObjet;
using TemplateObjet.ParamsControl;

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
		/// Les paramètres de l'utilisateur connecté
		/// </summary>
		public IParamsValues UserParams { get { return Parametre.CurrentUser.Params; } }

		/// <summary>
		/// La licence du poste
		/// </summary>
		public global::IOLicence.Licence IOLicence { get { return LienSGBDM.SGBDM.Replicateur.CurrentLicence; } }

		/// <summary>
		/// Fait exécuter l'ordre SQL par le réplicateur ; une erreur est levée s'il le refuse
		/// </summary>
		public void SendToReplicateur(InstSQL Instruction)
		{
			SendToReplicateur(Instruction, RepPriorities.Standard, JobTypes.SQLAdminAccess);
		}

		public void SendToReplicateur(InstSQL Instruction, RepPriorities Priorite, JobTypes Travail)
		{
			RepClient.RepMessage reponse = LienSGBDM.SGBDM.SendToReplicateur(Traitment, Priorite, Instruction);
			if (reponse.AnswerCode != RepClient.CST_ANSWER.ANSW_OPERATION_OK)
				throw new RepClient.RepException(reponse);
		}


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
