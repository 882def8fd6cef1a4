namespace VReport.Etiquette
{
	/// <summary>
	/// Monnaie écrite après un montant
	/// </summary>
	public enum EtiquetteMoneyMode
	{
		/// <summary>Montant seul</summary>
		Aucun = 0,
		/// <summary>Suivi du symbole (€)</summary>
		Symbole = 1,
		/// <summary>Suivi du code (EUR)</summary>
		Code = 2,
	}
}
