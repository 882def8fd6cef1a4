namespace RepCommon
{
	/// <summary>
	/// Mise en forme du texte d'une colonne de liste
	/// </summary>
	public enum ColumnCasing
	{
		/// <summary>Texte tel quel</summary>
		None = 0,
		/// <summary>Première lettre en majuscule, le reste en minuscules</summary>
		MajFirstLetter,
		/// <summary>Tout en minuscules</summary>
		Lower,
		/// <summary>Code de culture ISO 639-1 (ex : fr-FR), affiché tel quel</summary>
		COMMON_ISO_639_1,
		/// <summary>Texte numérique affiché comme un entier</summary>
		StringToInt,
	}
}
