// Stand-in du service VIES de la Commission européenne, qui vérifie les numéros de TVA intracommunautaire
// (service web extérieur à VEGA, non reconstruit). Il répond à partir du numéro seul : le numéro doit avoir
// le format du pays (lettres et chiffres à leur place) et, pour la France et la Belgique, une clé juste.
// Il ne connaît pas les entreprises : comme VIES quand un pays ne les communique pas, nom et adresse valent "---".
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Vies
{
	/// <summary>
	/// Réponse du service pour un numéro
	/// </summary>
	public class ViesReponse
	{
		public bool Valide;
		public string CodePays;
		public string Numero;
		public string Nom;
		public string Adresse;
	}

	/// <summary>
	/// Vérification d'un numéro de TVA intracommunautaire
	/// </summary>
	public static class ViesService
	{
		private static readonly Dictionary<string, string> _Formats = new Dictionary<string, string>
		{
			{ "AT", @"U\d{8}" }, { "BE", @"[01]\d{9}" }, { "BG", @"\d{9,10}" }, { "CY", @"\d{8}[A-Z]" }, { "CZ", @"\d{8,10}" },
			{ "DE", @"\d{9}" }, { "DK", @"\d{8}" }, { "EE", @"\d{9}" }, { "EL", @"\d{9}" }, { "ES", @"[A-Z0-9]\d{7}[A-Z0-9]" },
			{ "FI", @"\d{8}" }, { "FR", @"[0-9A-HJ-NP-Z]{2}\d{9}" }, { "HR", @"\d{11}" }, { "HU", @"\d{8}" }, { "IE", @"\d[0-9A-Z+*]\d{5}[A-W][A-I]?" },
			{ "IT", @"\d{11}" }, { "LT", @"\d{9}|\d{12}" }, { "LU", @"\d{8}" }, { "LV", @"\d{11}" }, { "MT", @"\d{8}" },
			{ "NL", @"\d{9}B\d{2}" }, { "PL", @"\d{10}" }, { "PT", @"\d{9}" }, { "RO", @"\d{2,10}" }, { "SE", @"\d{12}" },
			{ "SI", @"\d{8}" }, { "SK", @"\d{10}" }, { "XI", @"\d{9}|\d{12}|GD\d{3}|HA\d{3}" },
		};

		/// <param name="CodePays">Code du pays pour VIES (FR, DE, EL pour la Grèce...)</param>
		/// <param name="Numero">Le numéro sans le code du pays</param>
		public static ViesReponse CheckVat(string CodePays, string Numero)
		{
			CodePays = (CodePays ?? "").ToUpperInvariant();
			Numero = (Numero ?? "").ToUpperInvariant();
			string format;
			bool valide = _Formats.TryGetValue(CodePays, out format) && Regex.IsMatch(Numero, "^(" + format + ")$") && Cle(CodePays, Numero);
			return new ViesReponse { Valide = valide, CodePays = CodePays, Numero = Numero, Nom = valide ? "---" : "", Adresse = valide ? "---" : "" };
		}

		private static bool Cle(string CodePays, string Numero)
		{
			switch (CodePays)
			{
				case "FR":
					// Clé numérique : (12 + 3 x (SIREN modulo 97)) modulo 97
					int cle;
					return !int.TryParse(Numero.Substring(0, 2), out cle) || cle == (12 + 3 * (int)(long.Parse(Numero.Substring(2)) % 97)) % 97;
				case "BE":
					return 97 - long.Parse(Numero.Substring(0, 8)) % 97 == long.Parse(Numero.Substring(8));
				default:
					return true;
			}
		}
	}
}
