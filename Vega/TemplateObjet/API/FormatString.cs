namespace TemplateObjet.API
{
	/// <summary>
	/// Mise en forme des textes
	/// </summary>
	public static class FormatString
	{
		/// <summary>
		/// Le nom présenté : chaque mot commence par une majuscule, le reste en minuscules
		/// </summary>
		public static string Style(string Texte)
		{
			return string.IsNullOrEmpty(Texte) ? "" : System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Texte.Trim().ToLower());
		}

		/// <summary>
		/// Le prénom présenté : une majuscule au début et après chaque espace, tiret ou apostrophe
		/// </summary>
		public static string StylePrenom(string Texte)
		{
			return string.IsNullOrEmpty(Texte) ? "" : System.Text.RegularExpressions.Regex.Replace(Texte.Trim().ToLower(), @"(^|[\s'-])(\p{Ll})", m => m.Groups[1].Value + m.Groups[2].Value.ToUpper());
		}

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
