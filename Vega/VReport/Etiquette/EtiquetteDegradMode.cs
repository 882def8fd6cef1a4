namespace VReport.Etiquette
{
	/// <summary>
	/// Sens du dégradé entre les deux couleurs (valeurs de PdfSharp.Drawing.XLinearGradientMode)
	/// </summary>
	public enum EtiquetteDegradMode
	{
		Horizontal = 0,
		Vertical = 1,
		DiagonaleDescendante = 2,
		DiagonaleMontante = 3,
	}
}
