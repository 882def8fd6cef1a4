namespace IOLicence
{
	/// <summary>
	/// Type de programme d'un profil (le jeton avec lequel il se connecte)
	/// </summary>
	public enum TokenKind
	{
		/// <summary>Poste client (le programme VEGABoite)</summary>
		stClient = 0,
		/// <summary>Transactions (droits des groupes de profils)</summary>
		Transaction = 1,
		/// <summary>Back-office</summary>
		BACKOFFICETOKEN = 2,
		/// <summary>Accès web</summary>
		WEBTOKEN = 3,
		/// <summary>Extraction comptable</summary>
		EXTRACOMPTA = 4,
		/// <summary>Vendeur : il ne change pas le magasin d'un client</summary>
		VendeurToken = 5,
	}
}
