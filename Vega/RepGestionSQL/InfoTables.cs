using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace RepGestionSQL
{
	/// <summary>
	/// Schéma de la base : les colonnes de chaque table
	/// </summary>
	public class InfoTables
	{
		private readonly Dictionary<string, InfoColonne> _Colonnes = new Dictionary<string, InfoColonne>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Lit le schéma de la base de la connexion
		/// </summary>
		public static InfoTables GetShema(DbConnection SqlConnection)
		{
			var res = new InfoTables();
			using (var cmd = SqlConnection.CreateCommand())
			{
				cmd.CommandText = "SELECT table_name, column_name, data_type, character_maximum_length, " +
								  // Précision en chiffres décimaux : celle des entiers est donnée en bits
								  "CASE numeric_precision_radix WHEN 2 THEN floor(numeric_precision * log(2))::int ELSE numeric_precision END, numeric_scale, is_nullable = 'YES' " +
								  "FROM information_schema.columns WHERE table_schema = current_schema()";
				using (var r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						var c = new InfoColonne
						{
							Table = r.GetString(0),
							Nom = r.GetString(1),
							Type = r.GetString(2),
							LongueurMax = r.IsDBNull(3) ? 0 : Convert.ToInt32(r.GetValue(3)),
							Precision = r.IsDBNull(4) ? 0 : Convert.ToInt32(r.GetValue(4)),
							Echelle = r.IsDBNull(5) ? 0 : Convert.ToInt32(r.GetValue(5)),
							Nullable = r.GetBoolean(6),
						};
						res._Colonnes[c.Table + "." + c.Nom] = c;
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Les colonnes de la table (ou de la vue), dans l'ordre de lecture
		/// </summary>
		public IEnumerable<InfoColonne> Colonnes(string Table)
		{
			return _Colonnes.Values.Where(c => string.Equals(c.Table, Table, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Les tables et vues du schéma
		/// </summary>
		public IEnumerable<string> Tables
		{
			get { return _Colonnes.Values.Select(c => c.Table).Distinct(StringComparer.OrdinalIgnoreCase); }
		}

		/// <summary>
		/// Les jointures qui mènent d'une table à une autre par le plus court chemin : une table B se joint à une table A
		/// quand A porte la clé de B (colonne no_B). Chaque étape est la table jointe et sa condition ; null si la table
		/// n'est pas accessible, aucune étape pour la table elle-même.
		/// </summary>
		public IList<KeyValuePair<string, string>> GetJoinPath(string De, string Vers)
		{
			if (!Tables.Contains(De, StringComparer.OrdinalIgnoreCase))
				return null;
			var precedents = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { De, null } };
			var file = new Queue<string>();
			file.Enqueue(De);
			while (file.Count > 0 && !precedents.ContainsKey(Vers))
			{
				string a = file.Dequeue();
				foreach (InfoColonne c in Colonnes(a).Where(c => c.Nom.StartsWith("no_", StringComparison.OrdinalIgnoreCase)))
				{
					string b = c.Nom.Substring(3);
					if (!precedents.ContainsKey(b) && GetColonne(b, c.Nom) != null)
					{
						precedents[b] = a;
						file.Enqueue(b);
					}
				}
			}
			if (!precedents.ContainsKey(Vers))
				return null;
			var chemin = new List<KeyValuePair<string, string>>();
			for (string t = Vers; precedents[t] != null; t = precedents[t])
				chemin.Insert(0, new KeyValuePair<string, string>(t, t + ".no_" + t + " = " + precedents[t] + ".no_" + t));
			return chemin;
		}

		/// <summary>
		/// La clause FROM qui part d'une table et joint (LEFT JOIN) une autre par le plus court chemin ; "" si elle n'est pas accessible
		/// </summary>
		public string GetShortestLeftJoins(string De, string Vers)
		{
			IList<KeyValuePair<string, string>> chemin = GetJoinPath(De, Vers);
			return chemin == null ? "" : De + string.Concat(chemin.Select(j => " LEFT JOIN " + j.Key + " ON (" + j.Value + ")"));
		}

		/// <summary>
		/// Les colonnes de la table, par nom
		/// </summary>
		public List<InfoColonne> GetColonnes(string Table)
		{
			var res = new List<InfoColonne>();
			foreach (InfoColonne c in _Colonnes.Values)
				if (string.Equals(c.Table, Table, StringComparison.OrdinalIgnoreCase))
					res.Add(c);
			res.Sort((a, b) => string.CompareOrdinal(a.Nom, b.Nom));
			return res;
		}

		/// <summary>
		/// La colonne de la table, ou null
		/// </summary>
		public InfoColonne GetColonne(string Table, string Colonne)
		{
			InfoColonne res;
			_Colonnes.TryGetValue(Table + "." + Colonne, out res);
			return res;
		}
	}

	/// <summary>
	/// Description d'une colonne
	/// </summary>
	public class InfoColonne
	{
		public string Table { get; set; }
		public string Nom { get; set; }
		public string Type { get; set; }
		/// <summary>Longueur maximale d'un texte, 0 si libre</summary>
		public int LongueurMax { get; set; }
		public int Precision { get; set; }
		public int Echelle { get; set; }
		public bool Nullable { get; set; }
	}
}
