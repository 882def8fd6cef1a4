namespace TemplateObjet.API
{
	/// <summary>
	/// Mise en forme des textes
	/// </summary>
	public static class FormatString
	{
		/// <summary>
		/// Le texte coupé à la longueur maximale, sa fin remplacée par le caractère de suite
		/// </summary>
		public static string Trunc(string Texte, int LongueurMax, char Suite)
		{
			if (Texte == null || Texte.Length <= LongueurMax)
				return Texte;
			return Texte.Substring(0, LongueurMax - 1) + Suite;
		}

		/// <summary>
		/// Les lignes du texte, quelle que soit sa fin de ligne
		/// </summary>
		public static string[] TransformIntoLines(this string Texte)
		{
			return (Texte ?? "").Replace("\r\n", "\n").Split('\n');
		}
	}
}
