namespace RepCommon.Constantes
{
	/// <summary>
	/// Priorité de réplication d'une donnée
	/// </summary>
	public enum RepPriorities
	{
		Postgre = 0,
		Warning = 1,
		DocCommerciaux = 2,
	}
}
