using System;

namespace EditionsSpec.Etiquettes
{
	/// <summary>
	/// Options de calcul d'une planche d'étiquettes
	/// </summary>
	[Flags]
	public enum PlancheEtiquettesOptions
	{
		Aucune = 0,
		/// <summary>Un décalage plus grand que la planche est ramené dans la première planche</summary>
		DecalageAutomatique = 1,
	}
}
