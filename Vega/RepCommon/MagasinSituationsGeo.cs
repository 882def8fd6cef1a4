namespace RepCommon
{
	/// <summary>
	/// Situation géographique d'un magasin, pour le classer
	/// </summary>
	public enum MagasinSituationsGeo
	{
		NonDefinie = 0,
		CentreVille = 1,
		Peripherie = 2,
		CentreCommercial = 3,
	}
}
