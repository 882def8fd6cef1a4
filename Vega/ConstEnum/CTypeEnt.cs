using System;

namespace ConstEnum
{
	/// <summary>
	/// Indicateurs d'un enregistrement (colonne flag)
	/// </summary>
	[Flags]
	public enum CTypeEnt
	{
		/// <summary>Mode de règlement réservé à VEGA : il ne se modifie ni ne se supprime</summary>
		RegTout = 1,
	}
}
