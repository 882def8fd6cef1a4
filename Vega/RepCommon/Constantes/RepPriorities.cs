namespace RepCommon.Constantes
{
	/// <summary>
	/// Priorité de réplication d'une donnée, ou d'une instruction confiée au réplicateur
	/// </summary>
	public enum RepPriorities
	{
		Postgre = 0,
		Normal = Postgre,
		Normale = Postgre,
		Warning = 1,
		DocCommerciaux = 2,
		/// <summary>Priorité ordinaire</summary>
		Standard = 3,
		/// <summary>Exécutée tout de suite, avant la réponse</summary>
		PR_IMMEDIATE = 4,
		/// <summary>Réponse attendue par l'utilisateur</summary>
		UserInteractions = PR_IMMEDIATE,
	}
}
