namespace VReport.Etiquette
{
	/// <summary>
	/// Alignement vertical du texte d'un champ (valeurs de PdfSharp.Drawing.XLineAlignment)
	/// </summary>
	public enum EtiquetteLineAlignment
	{
		Haut = 0,
		Milieu = 1,
		Bas = 2,
		LigneDeBase = 3,
	}
}
