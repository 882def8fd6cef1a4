using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Situation géographique d'un magasin, pour le classer
	/// </summary>
	public enum MagasinSituationsGeo
	{
		[Description("Non définie")]
		NonDefinie = 0,
		[Description("Centre-ville")]
		CentreVille = 1,
		[Description("Périphérie")]
		Peripherie = 2,
		[Description("Centre commercial")]
		CentreCommercial = 3,
	}
}
