using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Sens d'un compte de comptabilité
	/// </summary>
	public enum SensCompta
	{
		[Description("Débit")]
		Debit = 0,
		[Description("Crédit")]
		Credit = 1,
	}
}
