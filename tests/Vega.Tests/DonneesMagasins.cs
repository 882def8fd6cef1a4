namespace Vega.Tests
{
	/// <summary>
	/// Magasins de test (nommés ZZTEST...), avec leur monnaie et leur société
	/// </summary>
	internal static class DonneesMagasins
	{
		/// <summary>
		/// Supprime les magasins de test et ce qui les désigne
		/// </summary>
		public static void Nettoyer()
		{
			// Order matters: rows that point at a test store are removed or unlinked before the
			// stores, and then the companies, currencies and country go.
			Ihm.Sql("DELETE FROM entvte WHERE no_magasin IN (SELECT no_magasin FROM magasin WHERE nom LIKE 'ZZTEST%')");
			// A store whose code_depot points at a test store only loses that link, even if it is
			// not a test store itself.
			Ihm.Sql("UPDATE magasin SET code_depot = NULL WHERE code_depot IN (SELECT no_magasin FROM magasin WHERE nom LIKE 'ZZTEST%')");
			Ihm.Sql("DELETE FROM magasin WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM societe WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM monnaies WHERE nom LIKE 'ZZTEST%'");
			Ihm.Sql("DELETE FROM pays WHERE pays = 'ZZMAG PAYS'");
		}

		/// <summary>
		/// Crée la société, le pays (hors des pays ZZTEST d'autres tests) et la monnaie des magasins de test
		/// </summary>
		public static void Referentiel()
		{
			Monnaie();
			Ihm.Sql("INSERT INTO societe (nom, siret) VALUES ('ZZTEST SOCIETE', '123456789')");
			Ihm.Sql("INSERT INTO pays (pays) VALUES ('ZZMAG PAYS')");
		}

		/// <summary>
		/// La monnaie de test, créée s'il le faut
		/// </summary>
		public static long Monnaie()
		{
			// The currency is looked up first, so repeated calls reuse one row; a null result
			// falls through to the insert.
			return (long)(Ihm.Sql("SELECT no_monnaies FROM monnaies WHERE nom = 'ZZTEST EURO'") ??
						  Ihm.Sql("INSERT INTO monnaies (nom) VALUES ('ZZTEST EURO') RETURNING no_monnaies"));
		}

		/// <summary>
		/// Crée un magasin en dernier rang
		/// </summary>
		public static long Creer(string Nom)
		{
			// ordre is one past the highest, or 1 on an empty table. With ordres 1 to 3, the new
			// store gets 4.
			return (long)Ihm.Sql("INSERT INTO magasin (nom, no_monnaies, ordre) SELECT @p0, @p1, COALESCE(MAX(ordre), 0) + 1 FROM magasin RETURNING no_magasin", Nom, Monnaie());
		}
	}
}
