using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Ce à quoi un compte de comptabilité est lié
	/// </summary>
	public enum LienCompta
	{
		[Description("Aucun lien")]
		Rien = 0,
		[Description("Famille de clients")]
		FamilleClient = 1,
		[Description("Fournisseur")]
		Fournisseur = 2,
		[Description("Client")]
		Membre = 3,
		[Description("Groupe de taxe")]
		GroupeTaxe = 4,
		[Description("Mode de règlement")]
		Reglement = 5,
		[Description("Sous-familles")]
		RFS = 6,
	}
}
