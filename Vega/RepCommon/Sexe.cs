namespace RepCommon
{
	/// <summary>
	/// Sexe d'un client
	/// </summary>
	public enum Sexe
	{
		Inconnu = 0,
		Homme = 1,
		Femme = 2,
	}
}
