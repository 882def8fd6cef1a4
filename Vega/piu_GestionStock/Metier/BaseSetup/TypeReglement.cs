using System.ComponentModel;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Type d'un mode de règlement, tiré de son comportement
	/// </summary>
	public enum TypeReglement
	{
		[Description("Autre mode de règlement")]
		Autre = 0,
		[Description("Carte bancaire")]
		CarteBancaire = 1,
		[Description("Remise en caisse")]
		RemiseCaisse = 2,
	}
}
