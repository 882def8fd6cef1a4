namespace LoadResources
{
	/// <summary>
	/// Traduction des textes écrits dans le code
	/// </summary>
	public static class TexteExtensions
	{
		/// <summary>
		/// Le texte traduit
		/// </summary>
		public static string Translate(this string Texte)
		{
			return LoadPack.Translate(Texte);
		}

		/// <summary>
		/// Le format traduit puis rempli des arguments
		/// </summary>
		public static string StringFormat(this string Format, params object[] Args)
		{
			return LoadPack.StringFormat(Format, Args);
		}
	}
}
