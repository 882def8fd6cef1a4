/*
 * Holds one row of the pays table, keyed by no_pays, through string and int accessors over its
 * columns. Verifier checks the name and the pairing of the two tax names. It uses the two regular
 * expressions to check the phone masks and the international prefix. It adds eReturnValues codes,
 * which are numbered 1 to 5 in declaration order.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using RepGestionBase;
using RepMetier;

namespace piu_Systeme
{
	/// <summary>
	/// Un pays (table pays)
	/// </summary>
	public class MetierPays : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public enum eReturnValues
		{
			/// <summary>Le nom du pays est vide</summary>
			NamePaysNeeded = 1,
			/// <summary>Un nom de taxe 2 sans nom de taxe 1</summary>
			nomTaxe1Needed,
			/// <summary>Le format des téléphones n'est pas un masque de chiffres (#)</summary>
			formatTelNeeded,
			/// <summary>Le format des mobiles n'est pas un masque de chiffres (#)</summary>
			formatMobileNeeded,
			/// <summary>L'indicatif international n'est pas de la forme +33</summary>
			prefixInternationnelTelNeeded,
		}

		/// <summary>
		/// Only #, digits, spaces, dots, hyphens, slashes and brackets are allowed, and at least
		/// one # is needed: "## ## ## ## ##" matches, "01 23" does not.
		/// </summary>
		private static readonly Regex _FormatTel = new Regex(@"^[#0-9 .\-/()]*#[#0-9 .\-/()]*$");
		/// <summary>
		/// A plus sign, then one to four digits: "+33" and "+1" match, "33" and "+33 1" do not.
		/// </summary>
		private static readonly Regex _Prefix = new Regex(@"^\+[0-9]{1,4}$");

		public MetierPays() : base("pays", "no_pays")
		{
		}

		public static MetierPays LoadFromPays(ContexteMetier ctx, string NoPays)
		{
			var res = new MetierPays();
			res.Charger(ctx, NoPays);
			return res;
		}

		public string GetPaysPays() { return Get<string>("pays"); }
		public void SetPaysPays(string Valeur) { Set("pays", Valeur); }
		public string GetPaysProvince() { return Get<string>("province"); }
		public void SetPaysProvince(string Valeur) { Set("province", Valeur); }
		public string GetPaysCodeISO() { return Get<string>("codeiso"); }
		public void SetPaysCodeISO(string Valeur) { Set("codeiso", Valeur); }
		public int GetPaysCodeISO3166n1() { return Get<int>("iso_3166n1"); }
		public void SetPaysCodeISO3166n1(int Valeur) { Set("iso_3166n1", Valeur); }
		public string GetPaysCodeISO3166a2() { return Get<string>("iso_3166a2"); }
		public void SetPaysCodeISO3166a2(string Valeur) { Set("iso_3166a2", Valeur); }
		public string GetPaysCodeISO3166a3() { return Get<string>("iso_3166a3"); }
		public void SetPaysCodeISO3166a3(string Valeur) { Set("iso_3166a3", Valeur); }
		public string GetPaysPrefixTelephoneInternational() { return Get<string>("prefixe_tel"); }
		public void SetPaysPrefixTelephoneInternational(string Valeur) { Set("prefixe_tel", Valeur); }
		public string GetPaysFormatTel() { return Get<string>("format_tel"); }
		public void SetPaysFormatTel(string Valeur) { Set("format_tel", Valeur); }
		public string GetPaysFormatTelMobile() { return Get<string>("format_tel_mobile"); }
		public void SetPaysFormatTelMobile(string Valeur) { Set("format_tel_mobile", Valeur); }
		public string GetPaysNomTaxe1() { return Get<string>("nom_taxe1"); }
		public void SetPaysNomTaxe1(string Valeur) { Set("nom_taxe1", Valeur); }
		public string GetPaysNomTaxe2() { return Get<string>("nom_taxe2"); }
		public void SetPaysNomTaxe2(string Valeur) { Set("nom_taxe2", Valeur); }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetPaysPays().Trim() == "")
				Erreurs.Add((int)eReturnValues.NamePaysNeeded);
			// A second tax name needs a first one, while a first one alone is accepted.
			if (GetPaysNomTaxe2().Trim() != "" && GetPaysNomTaxe1().Trim() == "")
				Erreurs.Add((int)eReturnValues.nomTaxe1Needed);
			// Only an empty mask skips the check; a mask of spaces alone has no # and fails it.
			if (GetPaysFormatTel() != "" && !_FormatTel.IsMatch(GetPaysFormatTel()))
				Erreurs.Add((int)eReturnValues.formatTelNeeded);
			if (GetPaysFormatTelMobile() != "" && !_FormatTel.IsMatch(GetPaysFormatTelMobile()))
				Erreurs.Add((int)eReturnValues.formatMobileNeeded);
			// As with the masks, the prefix is optional. Once given, it must match _Prefix in
			// full, since the pattern is anchored at both ends.
			if (GetPaysPrefixTelephoneInternational() != "" && !_Prefix.IsMatch(GetPaysPrefixTelephoneInternational()))
				Erreurs.Add((int)eReturnValues.prefixInternationnelTelNeeded);
		}
	}
}
