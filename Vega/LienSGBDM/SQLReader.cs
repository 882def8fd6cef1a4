using DesignProgress;
using RepGestionSQL;

namespace LienSGBDM
{
	/// <summary>
	/// Traitement qui exécute une requête sur la base de VEGA et remet son résultat à DatasTraitment
	/// (les lignes d'une requête Reader, la valeur d'une requête Scalar)
	/// </summary>
	public class SQLReader : Traitment
	{
		public delegate void DataTraitmentEventHandler(SQLReader Reader, SQLReaderResult SqlDataResult);

		/// <summary>
		/// Le résultat de la requête
		/// </summary>
		public event DataTraitmentEventHandler DatasTraitment;

		public SQLReader(string Sql) : this(TypeQuery.Reader, Sql)
		{
		}

		public SQLReader(TypeQuery Type, string Sql)
		{
			TraitmentProc += (Source, Stats) =>
			{
				var lecteur = new SQLDirectReader(SGBDM.ListeConnexions, new SQLQuery(0, Type, Sql));
				lecteur.DatasTraitment += (r, res) => Remettre(res);
				lecteur.Execute(this);
				if (Type == TypeQuery.Scalar)
					Remettre(new SQLReaderResult(lecteur.Result));
			};
		}

		private void Remettre(SQLReaderResult Resultat)
		{
			if (DatasTraitment != null)
				DatasTraitment(this, Resultat);
		}
	}
}
