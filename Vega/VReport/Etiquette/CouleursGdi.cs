using System.Drawing;
using PdfSharp.Drawing;

namespace VReport.Etiquette
{
	/// <summary>
	/// Passage des couleurs PdfSharp aux couleurs de l'écran
	/// </summary>
	public static class CouleursGdi
	{
		public static Color ToGdiColor(this XColor Couleur)
		{
			return Color.FromArgb((int)(Couleur.A * 255), Couleur.R, Couleur.G, Couleur.B);
		}
	}
}
