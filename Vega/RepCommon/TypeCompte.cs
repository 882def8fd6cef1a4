namespace RepCommon
{
	/// <summary>
	/// Compte d'une famille de clients : un seul pour toute la famille (Client), ou un par membre (sur sa carte)
	/// </summary>
	public enum TypeCompte
	{
		Membre = 0,
		Client = 1,
	}
}
