using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Taille d'un magasin, pour le classer
	/// </summary>
	public enum MagasinTailles
	{
		[Description("Non définie")]
		NonDefinie = 0,
		[Description("Petite surface")]
		Petit = 1,
		[Description("Moyenne surface")]
		Moyen = 2,
		[Description("Grande surface")]
		Grand = 3,
	}
}
