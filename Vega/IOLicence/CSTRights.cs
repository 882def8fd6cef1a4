namespace IOLicence
{
	/// <summary>
	/// Droits des utilisateurs
	/// </summary>
	public enum CSTRights
	{
		/// <summary>Aucun droit nécessaire</summary>
		None = 0,
		READ = 1,
		Read = 1,
		Lecture = 1,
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
		/// <summary>Liste des campagnes de publipostage</summary>
		Mailing_Mailing_Liste = 4096,
		/// <summary>Consultation des campagnes envoyées</summary>
		Mailing_Campagne_Envoyee = 8192,
		/// <summary>Campagnes de SMS : envoi et gestion</summary>
		Mailing_Campagne_SMS = 16384,
		/// <summary>Confirmation et annulation des envois de publipostage</summary>
		MAILING = 32768,
		/// <summary>Gestion des colis par grille de tailles</summary>
		ParamGestionColis = 65536,
		/// <summary>Mêmes droits sous les noms d'autres fenêtres</summary>
		ACCESS = READ,
		Creat = CREATE,
		ADD = CREATE,
		UPDATE = MODIFY,
		Write = MODIFY,
		Delete = DELETE,
		/// <summary>Tous les droits</summary>
		All = -1,
		/// <summary>Modification du mot de passe des profils</summary>
		ModificationMotDePasse = 131072,
		/// <summary>Les mêmes droits sous les noms des fenêtres de paramètres</summary>
		Consulter = READ,
		Créer = CREATE,
		Modifier = MODIFY,
		Supprimer = DELETE,
		/// <summary>Recherche d'une ligne dans une liste</summary>
		ChercherLigne = 262144,
		/// <summary>Duplication d'un enregistrement</summary>
		Dupliquer = 524288,
		/// <summary>Filtre d'une liste</summary>
		Filtrer = 1048576,
		/// <summary>Consultation et modification de la classification des articles</summary>
		V = 2097152,
		W = 4194304,
		/// <summary>Paramètres gérés par l'application (taxes)</summary>
		ApplicationGere = 8388608,
		/// <summary>Accès à la fenêtre</summary>
		AccesForm = 16777216,
		/// <summary>Accès complet aux sociétés</summary>
		cr_Acces_complet = 33554432,
		/// <summary>Modification de l'ordre des chèques d'une société, et la question posée avant</summary>
		ModifOrdreCheque = 67108864,
		QuestionModifOrdreCheque = 134217728,
	}
}
