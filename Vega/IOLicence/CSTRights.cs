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
		Consultation = READ,
		CREATE = 2,
		Creation = CREATE,
		MODIFY = 4,
		Modification = MODIFY,
		DELETE = 8,
		Suppression = DELETE,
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
		/// <summary>Les mêmes droits sous les noms des fenêtres de paramètres : consulter, chercher une ligne, filtrer
		/// ou ouvrir la fenêtre se font avec le droit de lecture, dupliquer avec celui de création</summary>
		Consulter = READ,
		ChercherLigne = READ,
		Filtrer = READ,
		AccesForm = READ,
		Créer = CREATE,
		Dupliquer = CREATE,
		Modifier = MODIFY,
		Supprimer = DELETE,
		/// <summary>Consultation et modification de la classification des articles</summary>
		V = 262144,
		W = 524288,
		/// <summary>Paramètres gérés par l'application (taxes) et accès complet aux sociétés : réservés aux administrateurs</summary>
		ApplicationGere = Administrateur,
		cr_Acces_complet = Administrateur,
		/// <summary>Modification de l'ordre des chèques d'une société</summary>
		ModifOrdreCheque = 1048576,
		/// <summary>La question posée avant de modifier l'ordre des chèques</summary>
		QuestionModifOrdreCheque = 2097152,
		/// <summary>Modification du compte de départ d'un client</summary>
		Clients_ChangerClientDepart = 4194304,
		/// <summary>Choix du type de carte d'un client</summary>
		Clients_ChangerCarteClient = 8388608,
		/// <summary>Création d'un client qui existe déjà (doublon), et la question posée avant</summary>
		Clients_CreerDoublon = 16777216,
		Clients_CreerDoublon_Solution = 33554432,
		/// <summary>Modification de la date d'anniversaire d'un client déjà saisie, et la question posée avant</summary>
		Anniversaire_Creer_Modifer_Valeur = 67108864,
		Anniversaire_Creer_Modifer_Valeur_Solution = 134217728,
		/// <summary>Modification des dessins d'éditions (étiquettes)</summary>
		EditionModification = 268435456,
		/// <summary>Modification des paramètres généraux</summary>
		RIGHT_UIMODIFPARAMETREGENERAUX = 536870912,
		/// <summary>Saisie des prix majorés</summary>
		RIGHT_UISAISIEPRIXMAJORES = 1073741824,
	}
}
