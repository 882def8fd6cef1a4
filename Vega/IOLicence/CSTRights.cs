namespace IOLicence
{
	/// <summary>
	/// Droits des utilisateurs
	/// </summary>
	public enum CSTRights
	{
		READ = 1,
		CREATE = 2,
		MODIFY = 4,
		DELETE = 8,
		/// <summary>Réservé aux administrateurs</summary>
		Administrateur = 16,
		/// <summary>Création des fiches de base (marques...)</summary>
		Droit_Creation = 32,
		ParamContactFournisseur = 64,
		ParamContactMarque = 128,
	}
}
