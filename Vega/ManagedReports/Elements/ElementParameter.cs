using VReport.Constantes;

namespace ManagedReports.Elements
{
	/// <summary>
	/// Réglages des données d'édition selon leur type
	/// </summary>
	public static class ElementParameter
	{
		/// <summary>
		/// Les présentations possibles d'une donnée du type
		/// </summary>
		/// <param name="AvecCodes">Les codes-barres et QR-Codes sont proposés</param>
		public static TextTransformations[] GetCompatibleTextTransformations(ElementFieldType Type, bool AvecCodes)
		{
			switch (Type)
			{
				case ElementFieldType.String:
					return AvecCodes
						? new[] { TextTransformations.None, TextTransformations.Majuscules, TextTransformations.Minuscules, TextTransformations.CodeBarre39, TextTransformations.QRCode }
						: new[] { TextTransformations.None, TextTransformations.Majuscules, TextTransformations.Minuscules };
				case ElementFieldType.Numeric:
					return AvecCodes ? new[] { TextTransformations.None, TextTransformations.CodeBarre39, TextTransformations.QRCode } : new[] { TextTransformations.None };
				default:
					return new[] { TextTransformations.None };
			}
		}
	}
}
