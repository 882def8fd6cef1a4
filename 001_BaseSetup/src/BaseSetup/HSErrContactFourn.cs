namespace BaseSetup
{
	/// <summary>
	/// Messages des erreurs de saisie d'un contact fournisseur
	/// </summary>
	public static class HSErrContactFourn
	{
		/// <summary>Le nom du contact est obligatoire</summary>
		public const int NomContactFournObli = 150994945;
	}
}
