// Stand-in du service de géocodage (service web extérieur, non reconstruit).
// Il répond à partir de ce que la base connaît déjà : la position enregistrée pour le même code postal
// et la même ville dans le même pays ; sinon la ville est inconnue et LocaliseVille lève une exception.
using System.Collections.Generic;
using RepGestionBase;

namespace piu_Clients
{
	/// <summary>
	/// Position d'une ville
	/// </summary>
	public class Localisation
	{
		public decimal lat;
		public decimal lng;
	}

	/// <summary>
	/// Localisation d'une ville par le service de géocodage
	/// </summary>
	public class GeoLocalisation
	{
		private readonly string _CodePostal;
		private readonly string _Ville;
		private readonly string _Pays;
		private readonly string _CodeIsoPays;

		/// <param name="CodePostal">Code postal de la ville</param>
		/// <param name="Ville">Nom de la ville</param>
		/// <param name="Pays">Nom du pays</param>
		/// <param name="CodeIsoPays">Code ISO 3166 du pays sur deux lettres minuscules (fr)</param>
		public GeoLocalisation(string CodePostal, string Ville, string Pays, string CodeIsoPays)
		{
			_CodePostal = CodePostal.Trim();
			_Ville = Ville.Trim();
			_Pays = Pays;
			_CodeIsoPays = CodeIsoPays;
		}

		public Localisation LocaliseVille(ContexteMetier ctx)
		{
			Localisation res = null;
			ctx.Lire("SELECT cp.lat, cp.lng FROM code_postal cp JOIN pays p ON (p.no_pays = cp.no_pays) " +
					 "WHERE cp.code_poste = @p0 AND upper(cp.ville) = upper(@p1) AND lower(substr(p.codeiso, 4, 2)) = @p2 " +
					 "AND cp.lat IS NOT NULL AND cp.lng IS NOT NULL AND NOT (cp.lat = 0 AND cp.lng = 0) LIMIT 1",
					 r => res = new Localisation { lat = r.GetDecimal(0), lng = r.GetDecimal(1) },
					 _CodePostal, _Ville, _CodeIsoPays);
			if (res == null)
				throw new KeyNotFoundException(string.Format("{0} {1} ({2}) : ville inconnue du service de géocodage", _CodePostal, _Ville, _Pays));
			return res;
		}
	}
}
