using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace Filters
{
	/// <summary>
	/// Filtre des données par catégorie (une table de DataFilters) : une catégorie restreinte (ExcludeAll) ne garde
	/// que les identifiants inclus (Include) ; IncludeAll la libère. Condition traduit les restrictions en SQL
	/// sur les tables d'une requête, sauf pour les catégories dont l'extraction est impossible.
	/// </summary>
	public class FilterComponent : Component
	{
		/// <summary>
		/// Une catégorie de données : sa table, sa clé et son libellé
		/// </summary>
		public class DataFilter
		{
			public DataFilter(string Table, string Cle, string Libelle)
			{
				this.Table = Table;
				this.Cle = Cle;
				this.Libelle = Libelle;
			}

			public string Table { get; private set; }
			public string Cle { get; private set; }
			public string Libelle { get; private set; }
		}

		/// <summary>
		/// Keys are matched without regard to case. Libelle is an SQL expression, not always a
		/// column name, as the Modele entry shows.
		/// </summary>
		private static readonly Dictionary<string, DataFilter> _DataFilters = new Dictionary<string, DataFilter>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Magasin", new DataFilter("magasin", "no_magasin", "nom") },
			{ "Profil", new DataFilter("profil", "no_profil", "utilisateur") },
			{ "Pays", new DataFilter("pays", "no_pays", "pays") },
			{ "Marque", new DataFilter("marque", "no_marque", "nom") },
			{ "Fournisseur", new DataFilter("fournisseur", "no_fournisseur", "nom") },
			{ "CliDiffusion", new DataFilter("clidiffusion", "no_clidiffusion", "libelle") },
			{ "Modele", new DataFilter("modele", "no_modele", "code || ' ' || nom") },
			// Les lignes des vues des planches d'étiquettes
			{ "_view_codezone", new DataFilter("_view_codezone", "no_codezone", "code") },
			{ "_view_ticketqrcode", new DataFilter("_view_ticketqrcode", "no_ticketqrcode", "code") },
			{ "_view_magasinqrcode", new DataFilter("_view_magasinqrcode", "no_magasinqrcode", "code") },
			{ "_view_code_guid", new DataFilter("_view_code_guid", "no_code_guid", "code") },
		};

		/// <summary>
		/// Les catégories de données filtrables, par nom
		/// </summary>
		public static IDictionary<string, DataFilter> DataFilters { get { return _DataFilters; } }

		/// <summary>
		/// A category present here is restricted, and an empty set keeps nothing. Categories in
		/// _Impossibles are never turned into conditions.
		/// </summary>
		private readonly Dictionary<string, HashSet<string>> _Restreintes = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _Impossibles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Les restrictions ont changé
		/// </summary>
		public event EventHandler Changed;

		protected void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		/// <summary>
		/// Ces catégories ne restreignent pas les requêtes de ce filtre
		/// </summary>
		public void AddImpossibleExtraction(string[] Categories)
		{
			_Impossibles.UnionWith(Categories);
		}

		/// <summary>
		/// Restreint la catégorie : elle ne garde que les identifiants inclus ensuite
		/// </summary>
		public void ExcludeAll(string Categorie)
		{
			// This replaces any earlier set, so identifiers included before are dropped.
			_Restreintes[Categorie] = new HashSet<string>();
			OnChanged();
		}

		/// <summary>
		/// Garde l'identifiant d'une catégorie restreinte
		/// </summary>
		public void Include(string Categorie, string Id)
		{
			HashSet<string> ids;
			// On a category that is not restricted the identifier is ignored, yet Changed is still
			// raised.
			if (_Restreintes.TryGetValue(Categorie, out ids))
				ids.Add(Id);
			OnChanged();
		}

		/// <summary>
		/// Libère la catégorie
		/// </summary>
		public void IncludeAll(string Categorie)
		{
			_Restreintes.Remove(Categorie);
			OnChanged();
		}

		/// <summary>
		/// Les identifiants gardés d'une catégorie, null si elle n'est pas restreinte
		/// </summary>
		public ICollection<string> Inclus(string Categorie)
		{
			HashSet<string> ids;
			return _Restreintes.TryGetValue(Categorie, out ids) ? ids : null;
		}

		/// <summary>
		/// Les catégories restreintes
		/// </summary>
		protected IEnumerable<string> Restreintes { get { return _Restreintes.Keys.ToList(); } }

		protected void Vider()
		{
			_Restreintes.Clear();
		}

		/// <summary>
		/// " AND alias.cle IN (...)" pour chaque catégorie restreinte dont la table est dans From (sous son alias)
		/// </summary>
		public string Condition(string From)
		{
			string res = "";
			foreach (KeyValuePair<string, HashSet<string>> r in _Restreintes)
			{
				DataFilter def;
				// Categories marked impossible or missing from DataFilters add no condition.
				if (_Impossibles.Contains(r.Key) || !_DataFilters.TryGetValue(r.Key, out def))
					continue;
				// Only the first whole-word occurrence of the table counts. The word after it,
				// with or without AS, is the alias unless it is a clause keyword: "magasin m JOIN"
				// gives m, and "magasin WHERE" gives magasin.
				Match m = Regex.Match(From ?? "", @"\b" + def.Table + @"\b(?:\s+AS)?(?:\s+(?!(?:LEFT|RIGHT|INNER|JOIN|ON|USING|WHERE|GROUP|ORDER|HAVING|LIMIT)\b)(\w+))?", RegexOptions.IgnoreCase);
				if (!m.Success)
					continue;
				string alias = m.Groups[1].Success ? m.Groups[1].Value : def.Table;
				long n;
				// Only identifiers that parse as long reach the SQL, so {"3", "x", "7"} gives IN
				// (3, 7).
				var ids = r.Value.Where(i => long.TryParse(i, out n)).ToList();
				// A restriction with no usable identifier yields AND FALSE, so the query returns
				// no rows.
				res += " AND " + (ids.Count == 0 ? "FALSE" : alias + "." + def.Cle + " IN (" + string.Join(", ", ids) + ")");
			}
			return res;
		}
	}
}
