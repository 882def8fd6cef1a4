using System;
using System.Data.Common;
using System.Globalization;
using NetworkLayer.Utilitaires;
using Npgsql;

namespace RepCommon
{
	/// <summary>
	/// Outils SQL liés au type de base
	/// </summary>
	public static class StringSQL
	{
		/// <summary>
		/// Types de base de données
		/// </summary>
		public enum BaseType
		{
			Inconnue,
			PostgreSQL,
		}

		/// <summary>
		/// Type de base désigné par le protocole de l'adresse
		/// </summary>
		public static BaseType GetConnectionType(VNWURL Url)
		{
			switch ((Url.Scheme ?? "").ToLowerInvariant())
			{
				case "postgresql":
				case "postgres":
				case "pgsql":
					return BaseType.PostgreSQL;
				default:
					return BaseType.Inconnue;
			}
		}

		/// <summary>
		/// Crée une connexion (non ouverte) vers l'adresse, ou null si son type de base n'est pas géré
		/// </summary>
		public static DbConnection CreateConnection(VNWURL Url)
		{
			if (GetConnectionType(Url) != BaseType.PostgreSQL)
				return null;

			var chaine = new NpgsqlConnectionStringBuilder
			{
				Host = Url.Host,
				Database = (Url.Path ?? "").TrimStart('/'),
				Username = Url.User,
				Password = string.IsNullOrEmpty(Url.Password) ? null : Url.Password,
				// Le pool de VEGA garde lui-même ses connexions ouvertes
				Pooling = false,
			};
			if (Url.Port > 0)
				chaine.Port = Url.Port;
			return new NpgsqlConnection(chaine.ConnectionString);
		}

		/// <summary>
		/// La liste des valeurs d'un IN (...) : chaque valeur en littéral SQL, séparées par des virgules
		/// </summary>
		public static string GenerationIN(System.Collections.Generic.List<string> Valeurs)
		{
			return string.Join(", ", Valeurs.ConvertAll(v => "'" + (v ?? "").Replace("'", "''") + "'"));
		}

		/// <summary>
		/// Écrit un décimal en littéral SQL
		/// </summary>
		public static string FormatSQLDecimal(decimal Valeur)
		{
			return Valeur.ToString(CultureInfo.InvariantCulture);
		}
	}
}
