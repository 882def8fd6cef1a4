namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Les logos d'un magasin
	/// </summary>
	public enum LogoMagasin
	{
		MagasinLogo,
		MagasinLogoTicket,
		MagasinLogoEtiquette,
	}
}
