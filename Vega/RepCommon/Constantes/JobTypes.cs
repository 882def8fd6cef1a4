namespace RepCommon.Constantes
{
	/// <summary>
	/// Types des travaux confiés au réplicateur
	/// </summary>
	public enum JobTypes
	{
		/// <summary>Lecture et écriture des données</summary>
		SQLDataAccess = 0,
		/// <summary>Administration du schéma (vues, tables)</summary>
		SQLAdminAccess = 1,
	}
}
