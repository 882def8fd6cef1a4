using System;
using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using LoadResources;
using RepGestionBase;
using RepMetier;
using TemplateObjet.ParamsControl;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une classification des articles (table classification) : un rayon, une famille sous un rayon, une sous-famille...
	/// Son code complet (t_coderef) est celui de son parent suivi du sien. Une classification terminale (fin de branche,
	/// forcément au dernier niveau paramétré) porte la grille de tailles, la TVA, la saison et l'étiquette de ses articles.
	/// Ses informations par site internet (table si_classification) sont écrites avec elle.
	/// </summary>
	public class MetierClassification : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class CheckErreur
		{
			public const int LIBELLE_A_RENSEIGNER = 1;
			public const int CODESF_A_RENSEIGNER = 2;
			public const int GRILLE_A_RENSEIGNER = 3;
			public const int ETIQUETTE_A_RENSEIGNER = 4;
			public const int SAISON_A_RENSEIGNER = 5;
			public const int TVA_A_RENSEIGNER = 6;
			/// <summary>Le code est déjà celui d'une autre classification du même parent</summary>
			public const int NOCLEFSF_INACCESSIBLE = 7;
			/// <summary>La classification serait plus profonde que le dernier niveau paramétré</summary>
			public const int CLASSIFICATION_LIEN_NECESSAIRE = 8;
			/// <summary>Le parent est une fin de branche</summary>
			public const int PATRONAGE_INACCESSIBLE = 9;
			/// <summary>Le parent n'existe pas</summary>
			public const int CLASSIFICATION_INEXISTANTE = 10;
			/// <summary>Le parent est un modèle protégé</summary>
			public const int CREATION_INTERDITE_SOUS_MODELE = 11;
		}

		/// <summary>
		/// Les informations de la classification sur un site internet
		/// </summary>
		public class SiClassification
		{
			private string _Description = "";

			internal SiClassification(long Site)
			{
				this.Site = Site;
			}

			internal long Site { get; private set; }
			public long? No_SequencePhoto { get; set; }
			public string Libelle { get; set; } = "";
			public string Summary { get; set; } = "";
			public int Ordre { get; set; }

			/// <summary>
			/// La description (texte)
			/// </summary>
			public string Description { set { _Description = (value ?? "").Replace("\r\n", "\n"); } }

			/// <summary>
			/// La description, ligne par ligne
			/// </summary>
			public string[] Descriptions { get { return _Description.Split('\n'); } }

			internal string Texte { get { return _Description; } }
		}

		private readonly Dictionary<long, SiClassification> _Sites = new Dictionary<long, SiClassification>();
		private string _CodeRefParent = "";
		/// <summary>Niveau du parent, 1 pour un rayon (t_niveau + 1), 0 sans parent</summary>
		private int _NiveauParent;
		private bool _ParentExiste = true, _ParentTerminal, _ParentProtege;

		public MetierClassification() : base("classification", "no_classification")
		{
		}

		/// <summary>
		/// Une nouvelle classification sous le parent (un rayon sans parent)
		/// </summary>
		public static MetierClassification CreateClassification(ContexteMetier ctx, long? NoClassificationLien)
		{
			var res = new MetierClassification();
			res.SetClassificationNoClassificationLien(ctx, NoClassificationLien);
			res.Use = true;
			return res;
		}

		public static MetierClassification LoadClassification(ContexteMetier ctx, long NoClassification)
		{
			var res = new MetierClassification();
			res.Charger(ctx, NoClassification.ToString());
			res.Parent(ctx, res.GetClassificationNoClassificationLien());
			ctx.Lire("SELECT no_informations_site_internet, libelle, description, summary, ordre, no_sequencephoto FROM si_classification WHERE no_classification = @p0", r =>
			{
				var si = new SiClassification(r.GetInt64(0))
				{
					Libelle = r.IsDBNull(1) ? "" : r.GetString(1), Description = r.IsDBNull(2) ? "" : r.GetString(2), Summary = r.IsDBNull(3) ? "" : r.GetString(3),
					Ordre = r.GetInt32(4), No_SequencePhoto = r.IsDBNull(5) ? (long?)null : r.GetInt64(5),
				};
				res._Sites[si.Site] = si;
			}, NoClassification);
			return res;
		}

		/// <summary>
		/// Objet vide, en attendant la classification créée
		/// </summary>
		public static MetierClassification PourDelete()
		{
			return new MetierClassification();
		}

		#region Paramètres de la classification

		private static List<PClassification> Niveaux(IParamsValues UserParams)
		{
			return PClassifications.GetParametreClassification(UserParams).ParametreClassification.ToList();
		}

		/// <summary>
		/// Les niveaux paramétrés sont nommés et couvrent toutes les classifications de la base ; les problèmes sont écrits au journal
		/// </summary>
		public static bool IsValideParametreClassification(ContexteFrontEnd ctx)
		{
			List<PClassification> niveaux = Niveaux(ctx.UserParams);
			if (niveaux.Count == 0 || niveaux.Any(n => string.IsNullOrWhiteSpace(n.Nom)))
			{
				ctx.Traitment.Logs.Warning(LoadPack.Translate("Classification : chaque niveau doit avoir un nom ({0} niveaux paramétrés)"), niveaux.Count);
				return false;
			}
			int profondeur = Convert.ToInt32(ctx.Scalaire("SELECT COALESCE(max(t_niveau) + 1, 0) FROM classification"));
			if (profondeur > niveaux.Count)
			{
				ctx.Traitment.Logs.Warning(LoadPack.Translate("Classification : la base a {0} niveaux, les paramètres {1}"), profondeur, niveaux.Count);
				return false;
			}
			return true;
		}

		private static int NbNiveaux { get { return Niveaux(Parametre.CurrentUser.Params).Count; } }

		private static string NomNiveau(int Niveau)
		{
			List<PClassification> niveaux = Niveaux(Parametre.CurrentUser.Params);
			return Niveau >= 1 && Niveau <= niveaux.Count ? niveaux[Niveau - 1].Nom : LoadPack.StringFormat("Niveau {0}", Niveau);
		}

		#endregion

		#region Parent

		private int Niveau { get { return _NiveauParent + 1; } }

		private void Parent(ContexteMetier ctx, long? NoClassificationLien)
		{
			_CodeRefParent = "";
			_NiveauParent = 0;
			_ParentExiste = true;
			_ParentTerminal = _ParentProtege = false;
			if (NoClassificationLien == null)
				return;
			_ParentExiste = false;
			ctx.Lire("SELECT rtrim(t_coderef), t_niveau, terminal, protected FROM classification WHERE no_classification = @p0", r =>
			{
				_ParentExiste = true;
				_CodeRefParent = r.GetString(0);
				_NiveauParent = r.GetInt32(1) + 1;
				_ParentTerminal = r.GetBoolean(2);
				_ParentProtege = r.GetBoolean(3);
			}, NoClassificationLien.Value);
		}

		public long? GetClassificationNoClassificationLien() { return Get<long?>("no_classification_lien"); }

		/// <summary>
		/// Place la classification sous ce parent (à la racine pour null)
		/// </summary>
		public void SetClassificationNoClassificationLien(ContexteMetier ctx, long? Valeur)
		{
			Set("no_classification_lien", Valeur);
			Parent(ctx, Valeur);
		}

		/// <summary>
		/// La classification est au dernier niveau paramétré : elle est forcément une fin de branche
		/// </summary>
		public bool IsTerminalAssolue() { return Niveau >= NbNiveaux; }

		/// <summary>
		/// Nom du niveau de la classification (Famille...)
		/// </summary>
		public string GetNomClassification() { return NomNiveau(Niveau); }

		/// <summary>
		/// Nom du niveau de son parent, ou de la racine
		/// </summary>
		public string GetNomClassificationParent() { return _NiveauParent == 0 ? LoadPack.Translate("Classification de premier niveau") : NomNiveau(_NiveauParent); }

		#endregion

		public string GetClassificationCode() { return Get<string>("code").TrimEnd(); }
		public void SetClassificationCode(string Valeur) { Set("code", Valeur.Trim().ToUpper()); }

		/// <summary>
		/// Le code complet : celui du parent suivi du sien
		/// </summary>
		public string GetClassificationCodeRef() { return _CodeRefParent + GetClassificationCode(); }

		public string GetClassificationLibelle() { return Get<string>("libelle"); }
		public void SetClassificationLibelle(string Valeur) { Set("libelle", Valeur); }
		public string LibelleCourt { get { return Get<string>("libellecourt"); } set { Set("libellecourt", value); } }
		public string GetClassificationHSCode() { return Get<string>("hscode"); }
		public void SetClassificationHSCode(string Valeur) { Set("hscode", Valeur); }
		public string Options { get { return Get<string>("options"); } set { Set("options", value); } }
		public bool Use { get { return Get<int>("use") == 1; } set { Set("use", value ? 1 : 0); } }
		public bool GetClassificationTerminal() { return IsTerminalAssolue() || Get<bool>("terminal"); }
		public void SetClassificationTerminal(bool Valeur) { Set("terminal", Valeur || IsTerminalAssolue()); }
		public long? GetClassificationNoGroupeTaxe() { return Get<long?>("no_groupe_taxe"); }
		public void SetClassificationNoGroupeTaxe(long? Valeur) { Set("no_groupe_taxe", Valeur); }
		public long? GetClassificationNoSaison() { return Get<long?>("no_saison"); }
		public void SetClassificationNoSaison(long? Valeur) { Set("no_saison", Valeur); }
		public long? GetClassificationNoEtiquette() { return Get<long?>("no_etiquette"); }
		public void SetClassificationNoEtiquette(long? Valeur) { Set("no_etiquette", Valeur); }
		public long? GetClassificationNoGrilleTaille() { return Get<long?>("no_grille_taille"); }
		public void SetClassificationNoGrilleTaille(long? Valeur) { Set("no_grille_taille", Valeur); }

		/// <summary>
		/// Les informations de la classification sur le site (créées vides la première fois) ; null sans site
		/// </summary>
		public SiClassification AddSiClassification(long? Site)
		{
			if (Site == null || Site <= 0)
				return null;
			SiClassification si;
			if (!_Sites.TryGetValue(Site.Value, out si))
				_Sites[Site.Value] = si = new SiClassification(Site.Value);
			return si;
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetClassificationLibelle().Trim() == "")
				Erreurs.Add(CheckErreur.LIBELLE_A_RENSEIGNER);
			if (GetClassificationCode() == "")
				Erreurs.Add(CheckErreur.CODESF_A_RENSEIGNER);
			else if (ctx.Scalaire("SELECT 1 FROM classification WHERE rtrim(code) = @p0 AND no_classification_lien IS NOT DISTINCT FROM @p1 AND no_classification <> @p2",
								  GetClassificationCode(), GetClassificationNoClassificationLien(), Cle) != null)
				Erreurs.Add(CheckErreur.NOCLEFSF_INACCESSIBLE);
			if (GetClassificationTerminal())
			{
				if (GetClassificationNoGrilleTaille() == null)
					Erreurs.Add(CheckErreur.GRILLE_A_RENSEIGNER);
				if (GetClassificationNoSaison() == null)
					Erreurs.Add(CheckErreur.SAISON_A_RENSEIGNER);
				if (GetClassificationNoGroupeTaxe() == null)
					Erreurs.Add(CheckErreur.TVA_A_RENSEIGNER);
			}
			if (!_ParentExiste)
				Erreurs.Add(CheckErreur.CLASSIFICATION_INEXISTANTE);
			else if (_ParentTerminal)
				Erreurs.Add(CheckErreur.PATRONAGE_INACCESSIBLE);
			else if (_ParentProtege && IsCreation())
				Erreurs.Add(CheckErreur.CREATION_INTERDITE_SOUS_MODELE);
			else if (Niveau > NbNiveaux)
				Erreurs.Add(CheckErreur.CLASSIFICATION_LIEN_NECESSAIRE);
		}

		public override void Enregistrer(ContexteMetier ctx)
		{
			SetClassificationTerminal(GetClassificationTerminal());
			base.Enregistrer(ctx);
			foreach (SiClassification si in _Sites.Values)
				ctx.Executer("INSERT INTO si_classification (no_classification, no_informations_site_internet, libelle, description, summary, ordre, no_sequencephoto) " +
							 "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) ON CONFLICT (no_classification, no_informations_site_internet) DO UPDATE SET " +
							 "libelle = EXCLUDED.libelle, description = EXCLUDED.description, summary = EXCLUDED.summary, ordre = EXCLUDED.ordre, no_sequencephoto = EXCLUDED.no_sequencephoto",
							 Cle, si.Site, si.Libelle, si.Texte, si.Summary, si.Ordre, si.No_SequencePhoto);
		}
	}
}
