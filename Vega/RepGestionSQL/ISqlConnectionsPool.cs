using System.Data.Common;
using NetworkLayer.Utilitaires;
using TemplateObjet;

namespace RepGestionSQL
{
	/// <summary>
	/// Ce que les traitements demandent au pool : une connexion, sa restitution, le schéma de la base
	/// </summary>
	public interface ISqlConnectionsPool
	{
		DbConnection GetConnection(ProgressTraitment ConnectTraitment, int TimeOut = -1);
		void Delock(DbConnection Connection);
		void CountQuery();
		InfoTables BaseSchema { get; }
	}

	/// <summary>
	/// Ce que le programme règle sur le pool principal : l'adresse de la base et le nombre de connexions
	/// </summary>
	public interface ISqlConnectionsPoolPrimaire
	{
		VNWURL DbURL { get; set; }
		int MaxConcurrentConnect { get; set; }
		void CloseConnections(ProgressTraitment closeTraitment);
	}
}
