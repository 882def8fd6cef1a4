/*
 * Holds one bank from the banque table, keyed by no_banque, through typed getters and setters over
 * its name, address lines, postal code, town and country number. Verifier adds error 1 for a blank
 * name and error 2 when the country number has no row in pays.
 */
using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une banque (table banque) et son adresse
	/// </summary>
	public class MetierBanque : CMetier
	{
		public MetierBanque() : base("banque", "no_banque")
		{
		}

		/// <summary>
		/// Builds an empty object and fills it through the base Charger, so the bank returned
		/// carries the values stored under the key NoBanque.
		/// </summary>
		public static MetierBanque LoadFromBanque(ContexteMetier ctx, string NoBanque)
		{
			var res = new MetierBanque();
			res.Charger(ctx, NoBanque);
			return res;
		}

		public string GetBanqueNom() { return Get<string>("nom"); }
		public void SetBanqueNom(string Valeur) { Set("nom", Valeur); }
		public string GetBanqueAdresse1() { return Get<string>("adresse1"); }
		public void SetBanqueAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetBanqueAdresse2() { return Get<string>("adresse2"); }
		public void SetBanqueAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetBanqueAdresse3() { return Get<string>("adresse3"); }
		public void SetBanqueAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetBanqueCodePostal() { return Get<string>("code_postal"); }
		public void SetBanqueCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetBanqueVille() { return Get<string>("ville"); }
		public void SetBanqueVille(string Valeur) { Set("ville", Valeur); }
		public long GetBanqueNoPays() { return Get<long>("no_pays"); }
		/// <summary>
		/// A number of zero or less is stored as null rather than as a value, so passing 0 or -1
		/// leaves the bank with no country.
		/// </summary>
		public void SetBanqueNoPays(long Valeur) { Set("no_pays", Valeur > 0 ? (object)Valeur : null); }

		/// <summary>
		/// Erreurs : 1 nom vide, 2 pays inexistant
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetBanqueNom().Trim() == "")
				Erreurs.Add(1);
			if (!Existe(ctx, "pays", "no_pays", GetBanqueNoPays()))
				Erreurs.Add(2);
		}
	}
}
