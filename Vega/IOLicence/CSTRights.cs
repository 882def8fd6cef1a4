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
		/// <summary>Les mêmes droits sous les noms des fenêtres de paramètres</summary>
		Consulter = READ,
		Créer = CREATE,
		Modifier = MODIFY,
		Supprimer = DELETE,
		/// <summary>Recherche d'une ligne dans une liste</summary>
		ChercherLigne = 4096,
		/// <summary>Duplication d'un enregistrement</summary>
		Dupliquer = 8192,
		/// <summary>Filtre d'une liste</summary>
		Filtrer = 16384,
		/// <summary>Consultation et modification de la classification des articles</summary>
		V = 32768,
		W = 65536,
		/// <summary>Paramètres gérés par l'application (taxes)</summary>
		ApplicationGere = 131072,
		/// <summary>Accès à la fenêtre</summary>
		AccesForm = 262144,
		/// <summary>Accès complet aux sociétés</summary>
		cr_Acces_complet = 524288,
		/// <summary>Modification de l'ordre des chèques d'une société, et la question posée avant</summary>
		ModifOrdreCheque = 1048576,
		QuestionModifOrdreCheque = 2097152,
	}
}
