using System;
using TemplateObjet.ParamsControl;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using RepGestionBase;

namespace piu_Systeme.Parametre
{
	/// <summary>
	/// Paramètres de l'utilisateur connecté, ou d'un profil (colonne profil.parametres, en XML)
	/// </summary>
	public class MetierParametre : IParamsValues
	{
		private Comportement _LocalComportement = new Comportement();

		/// <summary>
		/// Comportement du poste : libellés des catégories et des niveaux
		/// </summary>
		public Comportement LocalComportement { get { return _LocalComportement; } }

		/// <summary>
		/// Paramètres nommés, avec leur valeur par défaut : les civilités proposées (séparées par | ; ou ,),
		/// la civilité libre, et les autorisations RGPD de saisie de chaque information d'un client
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, string> _Valeurs = new System.Collections.Generic.Dictionary<string, string>
		{
			{ "ParamsIdentDefaut", "M.|Mme|Mlle" }, { "ParamsIdentLibre", "True" },
			{ "AutorisationRGPDEmail", "True" }, { "AutorisationRGPDRaisonSociale", "True" }, { "AutorisationRGPDAdresse", "True" },
			{ "AutorisationRGPDCPVille", "True" }, { "AutorisationRGPDPays", "True" }, { "AutorisationRGPDTelPortable", "True" },
			{ "AutorisationRGPDTelfixe", "True" }, { "AutorisationRGPDTelautre", "True" }, { "AutorisationRGPDfax", "True" },
			{ "AutorisationRGPDNAF", "True" }, { "AutorisationRGPDSiret", "True" }, { "AutorisationRGPDRCS", "True" },
			{ "AutorisationRGPDAnniversaire", "True" }, { "AutorisationRGPDEvènement1", "True" }, { "AutorisationRGPDEvènement2", "True" },
			{ "AutorisationRGPDCompteDépart", "True" }, { "AutorisationRGPDCritere1", "True" }, { "AutorisationRGPDCritere2", "True" },
			{ "AutorisationRGPDCritere3", "True" }, { "AutorisationRGPDCompteMembre", "True" }, { "AutorisationRGPDSex", "True" },
			{ "AutorisationRGPDMagasin", "True" }, { "AutorisationRGPDTypeClient", "True" }, { "AutorisationRGPDTypeCarte", "True" },
		};

		/// <summary>
		/// La valeur du paramètre nommé : celle de la table parametre, sinon sa valeur par défaut, "" s'il n'existe pas
		/// </summary>
		public string GetString(string Nom)
		{
			object enBase = new ContexteMetier(null, LienSGBDM.SGBDM.ListeConnexions).Scalaire("SELECT valeur FROM parametre WHERE cle = @p0", Nom);
			if (enBase != null)
				return Convert.ToString(enBase);
			string v;
			return _Valeurs.TryGetValue(Nom, out v) ? v : "";
		}

		public bool GetBool(string Nom)
		{
			bool v;
			return bool.TryParse(GetString(Nom), out v) && v;
		}

		/// <summary>
		/// Les paramètres du magasin (colonne magasin.parametres), remplacés par ceux du profil quand il en a
		/// </summary>
		public static MetierParametre LoadFromAllMagasinProfil(ContexteMetier ctx, IOLicence.Licence Licence, TemplateObjet.ParamsControl.ParamsSet Set, string NoMagasin, string NoProfil)
		{
			var res = new MetierParametre();
			res.FromXml(Convert.ToString(ctx.Scalaire("SELECT parametres FROM magasin WHERE no_magasin = @p0", Convert.ToInt64(NoMagasin))));
			res.FromXml(Convert.ToString(ctx.Scalaire("SELECT parametres FROM profil WHERE no_profil = @p0", Convert.ToInt64(NoProfil))));
			return res;
		}

		/// <summary>
		/// Les paramètres écrits en XML
		/// </summary>
		public string ToXml()
		{
			using (var w = new StringWriter())
			{
				new XmlSerializer(typeof(Comportement)).Serialize(w, _LocalComportement);
				return w.ToString();
			}
		}

		/// <summary>
		/// Reprend les paramètres écrits par ToXml ; "" garde ceux par défaut
		/// </summary>
		public void FromXml(string Xml)
		{
			if (!string.IsNullOrEmpty(Xml))
				using (var r = new StringReader(Xml))
					_LocalComportement = (Comportement)new XmlSerializer(typeof(Comportement)).Deserialize(r);
		}
	}

	/// <summary>
	/// Couleurs du thème de l'utilisateur
	/// </summary>
	public class Theme
	{
		/// <summary>Couleur des éléments importants (le profil intégré dans les listes)</summary>
		public Color ParamsCouleurImportant1 { get; set; } = Color.DarkRed;
	}

	/// <summary>
	/// Comportement du poste (pays et choix par défaut des fiches). UCategorieN / UNiveauN valent -1 quand la catégorie ou le niveau n'est pas utilisé.
	/// </summary>
	public class Comportement
	{
		public int UCategorie1 { get; set; }
		public int UCategorie2 { get; set; }
		public int UCategorie3 { get; set; }
		public int UCategorie4 { get; set; }
		public string Categorie1 { get; set; } = "Catégorie 1";
		public string Categorie2 { get; set; } = "Catégorie 2";
		public string Categorie3 { get; set; } = "Catégorie 3";
		public string Categorie4 { get; set; } = "Catégorie 4";
		public int UNiveau1 { get; set; }
		public int UNiveau2 { get; set; }
		public int UNiveau3 { get; set; }
		public int UNiveau4 { get; set; }
		public string Niveau1 { get; set; } = "Niveau 1";
		public string Niveau2 { get; set; } = "Niveau 2";
		public string Niveau3 { get; set; } = "Niveau 3";
		public string Niveau4 { get; set; } = "Niveau 4";

		/// <summary>Nombre de tailles d'une grille de tailles</summary>
		public int NombreMaxTaille { get; set; } = 20;

		/// <summary>Pays proposé dans les nouvelles fiches (no_pays), "" pour aucun ; le pays 1 (France) du schéma par défaut</summary>
		public string PaysDefaut { get; set; } = "1";

		/// <summary>Libellés des deux événements datés d'un client</summary>
		public string EvtClient1 { get; set; } = "Événement 1";
		public string EvtClient2 { get; set; } = "Événement 2";

		/// <summary>Options des fiches clients</summary>
		public OptionClient OptionClient { get; set; } = new OptionClient();

		/// <summary>Monnaie proposée dans les nouveaux bons (no_monnaies), "" pour aucune</summary>
		public string MonnaieDefaut { get; set; } = "";

		/// <summary>Site internet proposé dans les fiches (no_informations_site_internet), "" pour aucun</summary>
		public string NoWebsiteDefaut { get; set; } = "";

		/// <summary>Noms des niveaux de la classification des articles, du rayon à la sous-famille</summary>
		public string[] NiveauxClassification { get; set; } = { "Rayon", "Famille", "Sous-famille" };

		/// <summary>Nombre de décimales des montants</summary>
		public int TailleDecimal { get; set; } = 2;

		/// <summary>Une nouvelle marque crée son fournisseur, et un nouveau fournisseur sa marque</summary>
		public bool CreaFourMarqAssocie { get; set; }

		/// <summary>Multiplicateur usuel d'un nouveau fournisseur</summary>
		public decimal MultFourDefaut { get; set; } = 1m;

		/// <summary>Thème de l'utilisateur</summary>
		[XmlIgnore]
		public Theme Theme { get; set; } = new Theme();
	}
}
