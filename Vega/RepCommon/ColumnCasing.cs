namespace RepCommon
{
	/// <summary>
	/// Mise en forme du texte d'une colonne de liste
	/// </summary>
	public enum ColumnCasing
	{
		/// <summary>Texte tel quel</summary>
		None = 0,
		Aucune = 0,
		Normal = 0,
		Chaine = 0,
		NormalCasing = 0,
		/// <summary>Le texte coupé à la largeur de la colonne</summary>
		Cut = 0,
		/// <summary>Valeur d'énumération, écrite par la procédure de la colonne</summary>
		ValeurEnumeree = 0,
		/// <summary>Valeur saisie dans la liste, affichée telle quelle</summary>
		Saisie = 0,
		USER = 0,
		Code = 0,
		AvecAccentuation = 0,
		AvecMajuscules = 0,
		/// <summary>Première lettre en majuscule, le reste en minuscules</summary>
		MajFirstLetter = 1,
		InitialeMAJ = 1,
		FirstLetterUpper = 1,
		WordFirstWord = 1,
		EnumFirstUpper = 1,
		FirstLetter = 1,
		Premiere = 1,
		Casse = 1,
		Capitalisation = 1,
		SentenceCase = 1,
		UpCaseFirstLetter = 1,
		PremiereLettreEnMajuscule = 1,
		SENTENCECASE = 1,
		PremiereLettreMajuscule = 1,
		PREMIERE_EN_MAJUSCULE = 1,
		/// <summary>Tout en minuscules</summary>
		Lower = 2,
		Minuscule = 2,
		MiniMAJ = 2,
		TOUTES_EN_MINUSCULES = 2,
		/// <summary>Code de culture ISO 639-1 (ex : fr-FR), affiché tel quel</summary>
		COMMON_ISO_639_1 = 3,
		/// <summary>Texte numérique affiché comme un entier</summary>
		StringToInt = 4,
		/// <summary>Tout en majuscules</summary>
		Upper = 5,
		UpperCase = 5,
		Majuscule = 5,
		Capitale = 5,
		CASE_UPPER = 5,
		CaseSensitiveUpper = 5,
		ccUpper = 5,
		UPPERCASE = 5,
		TOUTES_EN_MAJUSCULES = 5,
		Maj = 5,
		/// <summary>Chaque mot commence par une majuscule</summary>
		Capitalize = 6,
		TitleCase = 6,
		ccCapitalize = 6,
		ProperCase = 6,
		CASE_CAPITALIZE = 6,
		/// <summary>Nombre à deux décimales</summary>
		DollardAvecNumerique = 7,
		CasePrix = 7,
		MontantNumerique = 7,
		/// <summary>Type d'étiquette (RepCommon.TypeEtiquette) affiché par sa description</summary>
		TYPEETIQUETTE_DESCRIPTION = 8,
		/// <summary>Date (jour/mois/année)</summary>
		Date = 9,
		/// <summary>Date et heure</summary>
		DateTime = 10,
		/// <summary>Vrai ou faux, affiché Oui / Non</summary>
		Boolean = 11,
		YESNO = 11,
		/// <summary>Fraction affichée en pourcentage (0.2 : 20,00 %)</summary>
		Pourcentage = 12,
		TauxTaxeFormated = 12,
	}
}
