namespace VReport.Constantes
{
	/// <summary>
	/// Présentation de la donnée d'un champ d'édition
	/// </summary>
	public enum TextTransformations
	{
		/// <summary>Texte tel quel</summary>
		None = 0,
		/// <summary>En majuscules</summary>
		Majuscules = 1,
		/// <summary>En minuscules</summary>
		Minuscules = 2,
		/// <summary>Code-barres code 39 (les * de début et de fin sont ceux du code)</summary>
		CodeBarre39 = 3,
		/// <summary>QR-Code</summary>
		QRCode = 4,
	}
}
