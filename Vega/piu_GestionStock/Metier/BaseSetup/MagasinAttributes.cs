namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Caractéristiques d'un magasin
	/// </summary>
	[System.Flags]
	public enum MagasinAttributes : uint
	{
		MagasinPro = 1,
		MagasinGallerieMarchande = 2,
		MagasinUsine = 4,
	}
}
