namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Type d'une taxe d'un groupe de taxe ; sa valeur est son ordre (colonne taxe.ordre)
	/// </summary>
	public enum TypeTaxe
	{
		/// <summary>Taxe sur la valeur ajoutée, ou taxe du pays</summary>
		TVA = 1,
		/// <summary>Taxe fédérale (taxe sur les produits et services en Amérique du nord)</summary>
		TPS = 10,
	}
}
