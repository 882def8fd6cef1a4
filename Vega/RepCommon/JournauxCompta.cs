using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Type d'un journal de comptabilité
	/// </summary>
	public enum JournauxCompta
	{
		[Description("Ventes")]
		Ventes = 0,
		[Description("Achats")]
		Achats = 1,
		[Description("Banque")]
		Banque = 2,
		[Description("Caisse")]
		Caisse = 3,
		[Description("Opérations diverses")]
		OperationsDiverses = 4,
	}
}
