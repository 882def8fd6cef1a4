using System.ComponentModel;

namespace RepCommon
{
	/// <summary>
	/// Types des formats d'étiquettes (colonne etiquette.typeetiquette). Les fichiers nomment certains types de plusieurs
	/// façons : chaque nom est déclaré, avec la même valeur quand le type est le même.
	/// EtiquetteTypeAttribute donne les noms des dessins du format (Normal, Solde, Solde2) et les tables de départ de ses données.
	/// </summary>
	public enum TypeEtiquette
	{
		/// <summary>Type non défini</summary>
		[EtiquetteType(new string[0], new string[0])]
		NotDefine = -1,

		/// <summary>Étiquette d'article</summary>
		[Description("Etiquette article")]
		[EtiquetteType(new[] { "Etiquette standard", "Etiquette de solde", "Deuxième étiquette de solde" }, new[] { "article" })]
		Normal = 0,
		DossierArticle = 0,
		TypeEtiquetteProduit = 0,

		/// <summary>Étiquette d'article en promotion</summary>
		[Description("Etiquette promotion")]
		[EtiquetteType(new[] { "Etiquette standard", "Etiquette de promotion", "Deuxième étiquette de promotion" }, new[] { "article" })]
		Promo = 1,

		/// <summary>Étiquette de client (dossier client, mailing)</summary>
		[Description("Etiquette client")]
		[EtiquetteType(new[] { "Etiquette client" }, new[] { "membre" })]
		Client = 2,
		DossierClient = 2,
		TypeEtiquetteClient = 2,

		/// <summary>Étiquette de livraison (lignes de commande)</summary>
		[Description("Etiquette de livraison")]
		[EtiquetteType(new[] { "Etiquette de livraison" }, new[] { "article" })]
		Livraison = 3,

		/// <summary>Étiquette « à partir de »</summary>
		[Description("Etiquette à partir de")]
		[EtiquetteType(new[] { "Etiquette à partir de" }, new[] { "article" })]
		IxtaRenAPartir = 4,

		/// <summary>Étiquette de chèque-cadeau</summary>
		[Description("Etiquette ticket chèque")]
		[EtiquetteType(new[] { "Etiquette ticket chèque" }, new[] { "article" })]
		TicketCheck = 5,

		/// <summary>Étiquette de zone (emplacement de stockage)</summary>
		[Description("Etiquette de zone")]
		[EtiquetteType(new[] { "Etiquette de zone" }, new string[0])]
		Zone = 6,
		TypeEtiquetteZone = 6,

		/// <summary>Étiquette QR-Code de changement de magasin</summary>
		[Description("Etiquette QR-Code magasin")]
		[EtiquetteType(new[] { "Etiquette QR-Code magasin" }, new string[0])]
		MagasinQrCode = 7,
		TypeEtiquetteMagasinQRCode = 7,

		/// <summary>Étiquette QR-Code de téléchargement des tickets</summary>
		[Description("Etiquette QR-Code ticket")]
		[EtiquetteType(new[] { "Etiquette QR-Code ticket" }, new string[0])]
		TicketQrCode = 8,
		TypeEtiquetteTicketQRCode = 8,

		/// <summary>Étiquette de référence (code et GUID)</summary>
		[Description("Etiquette de référence")]
		[EtiquetteType(new[] { "Etiquette de référence" }, new string[0])]
		CodeGuid = 9,
		TypeEtiquetteReference = 9,
	}
}
