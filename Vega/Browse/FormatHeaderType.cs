namespace Browse
{
	/// <summary>
	/// Mises en forme imposées aux colonnes par AutoFormat
	/// </summary>
	public enum FormatHeaderType
	{
		/// <summary>Pays d'une ligne : la valeur est { pays, province }</summary>
		NomPays = 1,
		/// <summary>Numéros de téléphone présentés par paires de chiffres</summary>
		Fax = 9,
		fax = 9,
		Telephone = 34,
		telephone = 34,
		Telephone2 = 35,
		TelephoneFixe = 36,
		TelephonePortable = 37,
		TelephoneAutre = 38,
		Telephone3 = 38,
		/// <summary>Numéros de téléphone sans aucun séparateur</summary>
		Tel1NoSpace = 40,
		Tel2NoSpace = 41,
		Tel3NoSpace = 42,
		FaxNoSpace = 43,
		/// <summary>Montant à deux décimales</summary>
		MONETAIRE = 50,
		/// <summary>Nom d'un magasin (alias.nom) : première lettre en majuscule, un seul espace entre les mots ;
		/// la liste triée sur cette colonne suit l'ordre des magasins (alias.ordre)</summary>
		FirstLetterUpperMonoEspace = 51,
		/// <summary>Colonne de pointage (cases à cocher), texte tel quel</summary>
		fhtPointage = 52,
		/// <summary>Texte libre, tel quel</summary>
		fhtlibre = 53,
		/// <summary>Date (jour/mois/année)</summary>
		date = 54,
		/// <summary>Magasin d'une ligne : la colonne lit les champs de l'alias donné que ProcedureFormatage.PMagasin présente</summary>
		FIRST = 55,
	}
}
