namespace RepCommon
{
	/// <summary>
	/// Taille d'un magasin, pour le classer
	/// </summary>
	public enum MagasinTailles
	{
		NonDefinie = 0,
		Petit = 1,
		Moyen = 2,
		Grand = 3,
	}
}
