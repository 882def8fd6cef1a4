using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using LienSGBDM;
using RepGestionBase;
using TemplateObjet;
using Templates;
using VegaControl;

namespace AvTextBox
{
	/// <summary>
	/// Choix d'un enregistrement d'une table : le texte tapé est cherché parmi les libellés à la sortie de la zone
	/// (un seul libellé commençant ainsi, ou le libellé exact, est choisi ; sinon la liste de la table s'ouvre
	/// pour une sélection), le bouton ouvre cette liste. Choix donne la référence choisie.
	/// </summary>
	public class AvRechFile : UserControl
	{
		/// <summary>
		/// Tables proposées
		/// </summary>
		public enum table
		{
			/// <summary>
			/// Names that share a value select the same table, and Def looks up by value, so any of
			/// them works. A new name must reuse an existing value or get its own entry in _Tables,
			/// otherwise Def throws.
			/// </summary>
			pays = 0,
			PAYS = 0,
			Pays = 0,
			PAYS_T = 0,
			fournisseur = 1,
			FOURNISSEURS = 1,
			Fournisseur = 1,
			marque = 2,
			Marque = 2,
			FILEMARQUE = 2,
			grille_tailles = 3,
			GrilleTaille = 3,
			GRILLETAILLE = 3,
			GroupeTaxe = 4,
			Saison = 5,
			AvStyleSaison = 5,
			Etiquette = 6,
			TiersMagasin = 7,
			magasin = 7,
			MAGASIN_T = 7,
			MONNAIES = 8,
			monnaie = 8,
			/// <summary>Les clients ; REF_TIERS, le référentiel des tiers, désigne les mêmes</summary>
			MEMBRE = 9,
			REF_TIERS = 9,
			etiquette = 6,
			et_typetypeetiquettes = 6,
			/// <summary>Types de cartes de fidélité, sans liste : le texte tapé désigne le type</summary>
			type_carte = 10,
			societe = 11,
			Monnaies = 8,
			Monnaie = 8,
			aPays = 0,
			ttPays = 0,
			nomencla = 4,
			saison = 5,
			etiquetage = 6,
			MAGASIN = 7,
			grille_taille = 3,
			Membre = 9,
			banque = 12,
			SOCIETE = 11,
			Mode_reglement = 13,
			famille_client = 14,
			classification = 15,
			informations_site_internet = 16,
		}

		private class Definition
		{
			public string Table, Cle, Libelle, Fenetre;
		}

		/// <summary>
		/// There is one entry per enum value. Aliases share a value, so adding a second alias as a
		/// key would throw when the class is first used. Tables without Fenetre have no selection
		/// list, and Parcourir then only restores the label.
		/// </summary>
		private static readonly Dictionary<table, Definition> _Tables = new Dictionary<table, Definition>
		{
			{ table.pays, new Definition { Table = "pays", Cle = "no_pays", Libelle = "pays", Fenetre = "BaseSetup.ParamPays, BaseSetup" } },
			{ table.fournisseur, new Definition { Table = "fournisseur", Cle = "no_fournisseur", Libelle = "nom", Fenetre = "BaseSetup.ParamFournisseurs, BaseSetup" } },
			{ table.marque, new Definition { Table = "marque", Cle = "no_marque", Libelle = "nom", Fenetre = "BaseSetup.ParamMarques, BaseSetup" } },
			{ table.GrilleTaille, new Definition { Table = "grille_taille", Cle = "no_grille_taille", Libelle = "libelle", Fenetre = "BaseSetup.ParamGT, BaseSetup" } },
			{ table.GroupeTaxe, new Definition { Table = "groupe_taxe", Cle = "no_groupe_taxe", Libelle = "libelle", Fenetre = "BaseSetup.ParamTaxes, BaseSetup" } },
			{ table.Saison, new Definition { Table = "saison", Cle = "no_saison", Libelle = "libelle", Fenetre = "BaseSetup.ParamSaisons, BaseSetup" } },
			{ table.Etiquette, new Definition { Table = "etiquette", Cle = "no_etiquette", Libelle = "libelle", Fenetre = "BaseSetup.ParamEtiquettes, BaseSetup" } },
			{ table.TiersMagasin, new Definition { Table = "magasin", Cle = "no_magasin", Libelle = "nom", Fenetre = "BaseSetup.ParamMagasins, BaseSetup" } },
			{ table.MONNAIES, new Definition { Table = "monnaies", Cle = "no_monnaies", Libelle = "nom", Fenetre = "BaseSetup.ParamMonnaies, BaseSetup" } },
			{ table.societe, new Definition { Table = "societe", Cle = "no_societe", Libelle = "nom", Fenetre = "BaseSetup.ParamSocietes, BaseSetup" } },
			{ table.MEMBRE, new Definition { Table = "membre", Cle = "no_membre", Libelle = "nom" } },
			{ table.type_carte, new Definition { Table = "type_carte", Cle = "no_type_carte", Libelle = "libelle" } },
			{ table.banque, new Definition { Table = "banque", Cle = "no_banque", Libelle = "nom", Fenetre = "BaseSetup.ParamBanque, BaseSetup" } },
			{ table.Mode_reglement, new Definition { Table = "reglement", Cle = "no_reglement", Libelle = "libelle", Fenetre = "BaseSetup.ParamModeRegl, BaseSetup" } },
			{ table.famille_client, new Definition { Table = "familleclient", Cle = "no_familleclient", Libelle = "nom" } },
			{ table.classification, new Definition { Table = "classification", Cle = "no_classification", Libelle = "libelle", Fenetre = "BaseSetup.ParamRFS, BaseSetup" } },
			{ table.informations_site_internet, new Definition { Table = "informations_site_internet", Cle = "no_informations_site_internet", Libelle = "nom" } },
		};

		private readonly VTextBox _Texte = new VTextBox();
		private readonly VButton _Bouton = new VButton { Text = "...", Width = 30, Dock = DockStyle.Right };
		private string _Choix = "";
		private string _Libelle = "";
		private string _Jointure = "";
		private string _Condition = "";

		public AvRechFile()
		{
			_Texte.Dock = DockStyle.Fill;
			Controls.Add(_Texte);
			Controls.Add(_Bouton);
			Height = 21;
			_Texte.Validated += (s, e) =>
			{
				Rechercher();
				// This is raised after Rechercher, so the handlers see the choice just made from
				// the text.
				EventHandler fin = ChoixNo > 0 ? AvValidated : AvNonValidated;
				if (fin != null)
					fin(this, EventArgs.Empty);
			};
			_Texte.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter)
					Rechercher();
			};
			_Bouton.Click += (s, e) => Parcourir();
		}

		public table TableToUse { get; set; }

		/// <summary>
		/// Longueur maximale du texte tapé
		/// </summary>
		public int MaxLength { get { return _Texte.MaxLength; } set { _Texte.MaxLength = value; } }

		/// <summary>
		/// Valeur qui restreint la liste ouverte pour la sélection (ManagingWindow.Filtre)
		/// </summary>
		public object Filtre { get; set; }

		/// <summary>
		/// Condition ajoutée à la recherche (" AND table.colonne = ..."), les colonnes nommées par leur table
		/// </summary>
		public void SetSQLAddCondition(string Condition)
		{
			_Condition = Condition ?? "";
		}

		/// <summary>
		/// Condition de base de la recherche, comme SetSQLAddCondition ; "" pour aucune
		/// </summary>
		public void SetBaseModifier(string Condition)
		{
			SetSQLAddCondition(Condition);
		}

		/// <summary>
		/// Un enregistrement vient d'être choisi dans la liste ouverte par le bouton
		/// </summary>
		public event ManagingParent.SelectEventHandler ApresSelectionParBouton;

		/// <summary>
		/// L'utilisateur a quitté la recherche sur un enregistrement choisi, ou sans choix
		/// </summary>
		public event EventHandler AvValidated;
		public event EventHandler AvNonValidated;

		/// <summary>
		/// Jointure ajoutée à la recherche ("LEFT JOIN ... ON (...)")
		/// </summary>
		public void SetSQLAddJointure(string Jointure)
		{
			_Jointure = Jointure ?? "";
		}

		/// <summary>
		/// Taille de la liste ouverte pour la sélection ; vide pour sa taille propre
		/// </summary>
		public Size FormSize { get; set; }

		/// <summary>
		/// Référence exclue du choix
		/// </summary>
		public string IgnoreRef { get; set; }

		/// <summary>
		/// La condition ajoutée (SetSQLAddCondition) ne restreint pas la recherche
		/// </summary>
		public bool AucunFiltre { get; set; }

		/// <summary>
		/// Référence choisie, "" sans choix ; une autre référence choisie par le code est validée comme celle de l'utilisateur
		/// </summary>
		public string Choix
		{
			get { return _Choix; }
			set
			{
				// DataValidated is raised only when the reference changes to a non-empty one;
				// DataChanged has already come from FixeValeur.
				bool change = _Choix != (value ?? "");
				FixeValeur(value, LibelleDe(value));
				if (change && _Choix != "" && DataValidated != null)
					DataValidated(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Le choix a changé
		/// </summary>
		public event EventHandler DataChanged;

		/// <summary>
		/// L'utilisateur a choisi un enregistrement
		/// </summary>
		public event EventHandler DataValidated;

		/// <summary>
		/// Référence choisie, null sans choix
		/// </summary>
		public long? NextGenChoix
		{
			get { return ChoixNo > 0 ? ChoixNo : (long?)null; }
			set { ChoixNo = value ?? 0; }
		}

		public long ChoixNo
		{
			get
			{
				long n;
				// Anything that is not a number, including "", counts as 0, meaning no choice.
				return long.TryParse(_Choix, out n) ? n : 0;
			}
			// Zero or a negative number clears the choice.
			set { Choix = value > 0 ? value.ToString() : ""; }
		}

		/// <summary>
		/// Le libellé affiché
		/// </summary>
		public override string Text
		{
			get { return _Texte.Text; }
			set { _Texte.Text = value; }
		}

		/// <summary>
		/// Choisit la référence et affiche son libellé
		/// </summary>
		public void FixeValeur(string No, string Libelle)
		{
			bool change = _Choix != (No ?? "");
			// null counts as "", so replacing "" with null raises nothing.
			_Choix = No ?? "";
			_Libelle = Libelle ?? "";
			_Texte.Text = _Libelle;
			if (change && DataChanged != null)
				DataChanged(this, EventArgs.Empty);
		}

		private void Valider(string No, string Libelle)
		{
			FixeValeur(No, Libelle);
			if (DataValidated != null)
				DataValidated(this, EventArgs.Empty);
		}

		/// <summary>
		/// Efface le choix
		/// </summary>
		public void ResetObject()
		{
			FixeValeur("", "");
		}

		/// <summary>
		/// Signale, s'il le faut, qu'aucun enregistrement existant n'est choisi
		/// </summary>
		/// <returns>false si c'est le cas</returns>
		public bool CheckMustExist(bool MustExist)
		{
			// This also fails when the reference no longer exists in the table, because its label
			// is then empty.
			if (MustExist && (ChoixNo <= 0 || LibelleDe(_Choix) == ""))
			{
				new VCtrlHotSpot(_Texte, 150999044);
				return false;
			}
			return true;
		}

		public bool CheckMustExist()
		{
			return CheckMustExist(true);
		}

		private Definition Def { get { return _Tables[TableToUse]; } }

		private string LibelleDe(string No)
		{
			long n;
			// A non-numeric reference gives "" without a query.
			if (!long.TryParse(No, out n))
				return "";
			object res = Contexte().Scalaire("SELECT " + Def.Libelle + " FROM " + Def.Table + " WHERE " + Def.Cle + " = @p0", n);
			return res == null ? "" : Convert.ToString(res);
		}

		private void Rechercher()
		{
			string texte = _Texte.Text.Trim();
			// An unchanged label keeps the current choice, with no query.
			if (texte == _Libelle)
				return;
			// Emptied text clears the choice.
			if (texte == "")
			{
				FixeValeur("", "");
				return;
			}

			var trouves = new List<KeyValuePair<string, string>>();
			string cle = Def.Table + "." + Def.Cle, libelle = Def.Table + "." + Def.Libelle;
			// ILIKE is PostgreSQL's case-insensitive LIKE, and the text is matched as a prefix.
			// Exact matches, ignoring case, sort first, and LIMIT 2 is enough to tell one match
			// from several. Example: "Fra" with France and Franconie gives two rows, so the list
			// opens; "france" puts France first and picks it.
			Contexte().Lire("SELECT " + cle + ", " + libelle + " FROM " + Def.Table + " " + _Jointure +
							" WHERE " + libelle + " ILIKE @p0 || '%' " + (string.IsNullOrEmpty(IgnoreRef) ? "" : "AND " + cle + "::text <> @p1 ") + (AucunFiltre ? "" : _Condition) +
							" ORDER BY upper(" + libelle + ") = upper(@p0) DESC, " + libelle + " LIMIT 2",
							r => trouves.Add(new KeyValuePair<string, string>(Convert.ToString(r.GetValue(0)), r.GetString(1))),
							texte, IgnoreRef);

			// One row, or an exact first row among several, is chosen. No row at all also opens
			// the list.
			if (trouves.Count == 1 || (trouves.Count > 1 && string.Equals(trouves[0].Value, texte, StringComparison.OrdinalIgnoreCase)))
				Valider(trouves[0].Key, trouves[0].Value);
			else
				Parcourir();
		}

		private void Parcourir()
		{
			if (Def.Fenetre == null)
			{
				// Pas de liste pour cette table : le texte tapé doit désigner un seul enregistrement
				_Texte.Text = _Libelle;
				return;
			}
			// Fenetre holds a type name with its assembly ("Namespace.Class, Assembly"). The list
			// is disposed once closed.
			using (var liste = (ManagingWindow)Activator.CreateInstance(TypeLoader.Resoudre(Def.Fenetre)))
			{
				liste.ModeSelection = true;
				if (Filtre != null)
					liste.Filtre(Filtre);
				if (!FormSize.IsEmpty)
					liste.Size = FormSize;
				if (liste.ShowDialog(FindForm()) == DialogResult.OK)
				{
					// The label is read back from the table rather than taken from the list.
					Valider(liste.ChoixReference, LibelleDe(liste.ChoixReference));
					if (ApresSelectionParBouton != null)
						ApresSelectionParBouton(this, new Listes.BrowseEventDataArgs { BrowseContext = Choix });
				}
				else
					_Texte.Text = _Libelle;
			}
		}

		private static ContexteMetier Contexte()
		{
			// Each query gets a new context.
			return new ContexteFrontEnd(new ProgressTraitment(null, null, null));
		}
	}
}
