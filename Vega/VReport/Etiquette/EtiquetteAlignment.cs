namespace VReport.Etiquette
{
	/// <summary>
	/// Alignement horizontal du texte d'un champ (valeurs de PdfSharp.Drawing.XStringAlignment)
	/// </summary>
	public enum EtiquetteAlignment
	{
		Gauche = 0,
		Centre = 1,
		Droite = 2,
	}
}
