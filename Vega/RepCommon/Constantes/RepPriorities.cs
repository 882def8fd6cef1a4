namespace RepCommon.Constantes
{
	/// <summary>
	/// Priorité de réplication d'une donnée
	/// </summary>
	public enum RepPriorities
	{
		Postgre = 0,
		Normal = Postgre,
		Normale = Postgre,
		Warning = 1,
		/// <summary>Réponse attendue par l'utilisateur</summary>
		UserInteractions = 2,
	}
}
