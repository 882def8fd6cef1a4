/*
 * Flags for how a payment method behaves at the till and in bank deposits; values combine bitwise,
 * and each flag carries a Description text.
 */
using System;
using System.ComponentModel;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Comportement d'un mode de règlement en caisse et en remise en banque
	/// </summary>
	[Flags]
	public enum ComportementReglement
	{
		/// <summary>
		/// AUCUN is zero, so it is the value of an empty combination, and HasFlag(AUCUN) is true
		/// for any value.
		/// </summary>
		[Description("Aucun comportement particulier")]
		AUCUN = 0,
		[Description("Remis en banque en totalité")]
		REMISE_COMPLETE = 0x0001,
		[Description("Remis en banque en partie")]
		REMISE_PARTIELLE = 0x0002,
		[Description("Aucune monnaie n'est rendue")]
		SANS_RENDU = 0x0004,
		[Description("Commission de l'organisme de carte déduite")]
		TAUX_CB_TIERS = 0x0008,
		[Description("Remise accordée en caisse")]
		REMISE_CAISSE = 0x0200,
		[Description("Passe par le terminal de paiement")]
		TPE = 0x0400,
		[Description("Hors chiffre d'affaires")]
		HORS_CA = 0x1000,
	}
}
