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
		/// <summary>Accès au dossier (répertoire) de l'application</summary>
		DOS = 16,
		/// <summary>Tâches automatiques d'export</summary>
		DOS_AutomateExport = 32,
		/// <summary>Tâches automatiques d'import</summary>
		DOS_AutomateImport = 64,
		/// <summary>Gestion des fichiers</summary>
		DOS_FileManager = 128,
		/// <summary>Réservé aux administrateurs</summary>
		Administrateur = 256,
		/// <summary>Création des fiches de base (marques...)</summary>
		Droit_Creation = 512,
		ParamContactFournisseur = 1024,
		ParamContactMarque = 2048,
		/// <summary>Gestion des colis par grille de tailles</summary>
		ParamGestionColis = 4096,
		/// <summary>Mêmes droits sous les noms d'autres fenêtres</summary>
		ACCESS = READ,
		Creat = CREATE,
		ADD = CREATE,
		UPDATE = MODIFY,
		Write = MODIFY,
		Delete = DELETE,
		/// <summary>Tous les droits</summary>
		All = -1,
	}
}
