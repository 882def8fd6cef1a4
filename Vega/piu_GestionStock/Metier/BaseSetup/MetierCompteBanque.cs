/*
 * Reads and writes one row of the comptebanque table, keyed by no_comptebanque, through the
 * CMetier accessors. Each Get/Set pair maps to one column. LoadFromCompteBanque builds an empty
 * object and fills it with Charger from the key string. Verifier reports error 1 when the name
 * trims to empty. It reports error 2 when no_banque is unset or matches no row of the banque
 * table.
 */
using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un compte bancaire (table comptebanque) : sa banque et son relevé d'identité bancaire
	/// </summary>
	public class MetierCompteBanque : CMetier
	{
		/// <summary>
		/// Table and key column handed to CMetier; every column name used below belongs to this
		/// table.
		/// </summary>
		public MetierCompteBanque() : base("comptebanque", "no_comptebanque")
		{
		}

		public static MetierCompteBanque LoadFromCompteBanque(ContexteMetier ctx, string NoCompteBanque)
		{
			var res = new MetierCompteBanque();
			// The key arrives as the string the caller gives; Charger does the lookup and fills
			// the fields.
			res.Charger(ctx, NoCompteBanque);
			return res;
		}

		public string GetCompteBanqueNom() { return Get<string>("nom"); }
		public void SetCompteBanqueNom(string Valeur) { Set("nom", Valeur); }
		public string GetCompteBanqueDomiciliation() { return Get<string>("domiciliation"); }
		public void SetCompteBanqueDomiciliation(string Valeur) { Set("domiciliation", Valeur); }
		public string GetCompteBanqueCodeBanque() { return Get<string>("codebanque"); }
		public void SetCompteBanqueCodeBanque(string Valeur) { Set("codebanque", Valeur); }
		public string GetCompteBanqueCodeGuichet() { return Get<string>("codeguichet"); }
		public void SetCompteBanqueCodeGuichet(string Valeur) { Set("codeguichet", Valeur); }
		public string GetCompteBanqueNumeroCompte() { return Get<string>("numerocompte"); }
		public void SetCompteBanqueNumeroCompte(string Valeur) { Set("numerocompte", Valeur); }
		public string GetCompteBanqueCleRib() { return Get<string>("clerib"); }
		public void SetCompteBanqueCleRib(string Valeur) { Set("clerib", Valeur); }
		/// <summary>
		/// Nullable, so Verifier can tell an unset bank apart from a set one.
		/// </summary>
		public long? GetCompteBanqueNoBanque() { return Get<long?>("no_banque"); }
		/// <summary>
		/// Takes a plain long, so a bank number can be set here but not cleared.
		/// </summary>
		public void SetCompteBanqueNoBanque(long Valeur) { Set("no_banque", Valeur); }

		/// <summary>
		/// Erreurs : 1 nom vide, 2 banque inexistante
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetCompteBanqueNom().Trim() == "")
				Erreurs.Add(1);
			// The null test runs first, so .Value is read only when a number is set; an unset bank
			// gives error 2 without a query.
			if (GetCompteBanqueNoBanque() == null || !Existe(ctx, "banque", "no_banque", GetCompteBanqueNoBanque().Value))
				Erreurs.Add(2);
		}
	}
}
