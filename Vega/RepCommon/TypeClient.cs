using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Type d'un client : déterminé d'après sa fiche (une raison sociale en fait une société), particulier ou société
	/// </summary>
	public enum TypeClient
	{
		[Description("À déterminer")]
		ToBeAutoDetermined = 0,
		[Description("Particulier")]
		Particulier = 1,
		[Description("Société")]
		Societe = 2,
	}
}
