/*
 * Defines the validation error codes and a business object over one row of the code_postal table,
 * keyed by no_code_postal. The object exposes the code, town, locality, post-office flag, country
 * number and latitude/longitude. Verifier tests every required field on its own and adds one code
 * for each missing value. A record with a blank town and no latitude therefore reports both 1 and
 * 4.
 */
using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Erreurs de MetierCodePostal.CheckData
	/// </summary>
	public enum CheckMetierError
	{
		/// <summary>
		/// Numbering starts at 1 and runs in declaration order, so the codes go from 1 to 5;
		/// Verifier adds them to the error list as ints.
		/// </summary>
		CodePostalVilleEmpty = 1,
		CodePostalCodePostalEmpty,
		CodePostalNoPaysEmpty,
		CodePostalLatitudeEmpty,
		CodePostalLongitudeEmpty,
	}

	/// <summary>
	/// Un code postal (table code_postal) : code, ville, lieu-dit, pays et position
	/// </summary>
	public class MetierCodePostal : CMetier
	{
		public MetierCodePostal() : base("code_postal", "no_code_postal")
		{
		}

		public static MetierCodePostal LoadFromCodePostal(ContexteMetier ctx, string NoCodePostal)
		{
			var res = new MetierCodePostal();
			res.Charger(ctx, NoCodePostal);
			return res;
		}

		/// <summary>
		/// The code is read from and written to the column code_poste.
		/// </summary>
		public string GetCodePostalCodePostal() { return Get<string>("code_poste"); }
		public void SetCodePostalCodePostal(string Valeur) { Set("code_poste", Valeur); }
		public string GetCodePostalVille() { return Get<string>("ville"); }
		public void SetCodePostalVille(string Valeur) { Set("ville", Valeur); }
		public string GetCodePostalLieudit() { return Get<string>("lieudit"); }
		public void SetCodePostalLieudit(string Valeur) { Set("lieudit", Valeur); }
		public bool GetCodePostalBureau() { return Get<bool>("bureau"); }
		public void SetCodePostalBureau(bool Valeur) { Set("bureau", Valeur); }
		public long GetCodePostalNoPays() { return Get<long>("no_pays"); }
		/// <summary>
		/// A number of zero or less is stored as null, so no country is recorded.
		/// </summary>
		public void SetCodePostalNoPays(long Valeur) { Set("no_pays", Valeur > 0 ? (object)Valeur : null); }
		public bool IsLatitude() { return IsSet("lat"); }
		public decimal GetCodePostalLatitude() { return Get<decimal>("lat"); }
		public void SetCodePostalLatitude(decimal Valeur) { Set("lat", Valeur); }
		public bool IsLongitude() { return IsSet("lng"); }
		public decimal GetCodePostalLongitude() { return Get<decimal>("lng"); }
		public void SetCodePostalLongitude(decimal Valeur) { Set("lng", Valeur); }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetCodePostalVille().Trim() == "")
				Erreurs.Add((int)CheckMetierError.CodePostalVilleEmpty);
			if (GetCodePostalCodePostal().Trim() == "")
				Erreurs.Add((int)CheckMetierError.CodePostalCodePostalEmpty);
			if (GetCodePostalNoPays() <= 0)
				Erreurs.Add((int)CheckMetierError.CodePostalNoPaysEmpty);
			// Latitude and longitude are tested with IsSet rather than by their value, so these
			// two checks concern presence only.
			if (!IsLatitude())
				Erreurs.Add((int)CheckMetierError.CodePostalLatitudeEmpty);
			if (!IsLongitude())
				Erreurs.Add((int)CheckMetierError.CodePostalLongitudeEmpty);
		}
	}
}
