namespace RepCommon.Constantes
{
	/// <summary>
	/// Priorité des opérations envoyées à la base
	/// </summary>
	public enum RepPriorities
	{
		Normal = 0,
		Normale = 0,
		/// <summary>Réponse attendue par l'utilisateur</summary>
		UserInteractions = 1,
	}
}
