namespace RepCommon.Constantes
{
	/// <summary>
	/// Priorités des instructions envoyées au réplicateur
	/// </summary>
	public enum RepPriorities
	{
		/// <summary>Priorité ordinaire</summary>
		Standard = 0,
		/// <summary>Exécutée tout de suite, avant la réponse</summary>
		PR_IMMEDIATE = 1,
	}
}
