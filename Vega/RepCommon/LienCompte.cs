using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Niveau d'un compte ou d'un journal de comptabilité : une société ou un magasin
	/// </summary>
	public enum LienCompte
	{
		[Description("Société")]
		Societe = 0,
		[Description("Société")]
		SOCIETE = 0,
		[Description("Magasin")]
		Magasin = 1,
		[Description("Magasin")]
		MAGASIN = 1,
	}
}
