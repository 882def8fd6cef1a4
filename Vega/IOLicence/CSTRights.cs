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
		/// <summary>Modification des dessins d'éditions (étiquettes)</summary>
		EditionModification = 4096,
		/// <summary>Modification des paramètres généraux</summary>
		RIGHT_UIMODIFPARAMETREGENERAUX = 8192,
		/// <summary>Saisie des prix majorés</summary>
		RIGHT_UISAISIEPRIXMAJORES = 16384,
	}
}
