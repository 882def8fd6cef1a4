using System;
using System.Collections.Generic;
using System.Data.Common;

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
