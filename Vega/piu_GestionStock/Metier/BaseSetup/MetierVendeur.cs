/*
 * Holds one row of the vendeur table, keyed by no_vendeur, through the column-named Get and Set of
 * CMetier that every accessor below wraps. LoadFromVendeur builds an instance and fills it with
 * Charger. CalculMaxCodeVendeur proposes a code for a new vendor. Verifier adds ErrPays, ErrNom
 * and ErrCode to the caller's list; each check runs on its own, so one vendor can yield several
 * codes.
 */
using System;
using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un vendeur (table vendeur) : son code, ses coordonnées, son magasin éventuel
	/// </summary>
	public class MetierVendeur : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData : pays inexistant, nom vide, code nul ou déjà pris
		/// </summary>
		public const int ErrPays = 1, ErrNom = 2, ErrCode = 3;

		/// <param name="PluginMetiers">Métiers des plug-ins joints au vendeur (aucun aujourd'hui)</param>
		public MetierVendeur(List<PluginMetier> PluginMetiers) : base("vendeur", "no_vendeur")
		{
		}

		public static MetierVendeur LoadFromVendeur(ContexteMetier ctx, string NoVendeur, List<PluginMetier> PluginMetiers)
		{
			var res = new MetierVendeur(PluginMetiers);
			res.Charger(ctx, NoVendeur);
			return res;
		}

		/// <summary>
		/// Propose le premier code libre : le plus grand code des vendeurs plus un
		/// </summary>
		public void CalculMaxCodeVendeur(ContexteMetier ctx)
		{
			// COALESCE makes an empty table give 1, and codes 3 and 7 in use give 8, so gaps below
			// the maximum are never proposed. Convert.ToInt32 turns whatever numeric type the
			// scalar comes back as into the int the setter takes.
			SetVendeurCodeVendeur(Convert.ToInt32(ctx.Scalaire("SELECT COALESCE(MAX(code_vendeur), 0) + 1 FROM vendeur")));
		}

		public int GetVendeurCodeVendeur() { return Get<int>("code_vendeur"); }
		public void SetVendeurCodeVendeur(int Valeur) { Set("code_vendeur", Valeur); }
		public string GetVendeurNom() { return Get<string>("nom"); }
		public void SetVendeurNom(string Valeur) { Set("nom", Valeur); }
		public string GetVendeurPrenom() { return Get<string>("prenom"); }
		public void SetVendeurPrenom(string Valeur) { Set("prenom", Valeur); }
		public string GetVendeurAdresse1() { return Get<string>("adresse1"); }
		public void SetVendeurAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetVendeurAdresse2() { return Get<string>("adresse2"); }
		public void SetVendeurAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetVendeurAdresse3() { return Get<string>("adresse3"); }
		public void SetVendeurAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetVendeurCodePostal() { return Get<string>("code_postal"); }
		public void SetVendeurCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetVendeurVille() { return Get<string>("ville"); }
		public void SetVendeurVille(string Valeur) { Set("ville", Valeur); }
		public string GetVendeurTel1() { return Get<string>("tel1"); }
		public void SetVendeurTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetVendeurTel2() { return Get<string>("tel2"); }
		public void SetVendeurTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetVendeurMail1() { return Get<string>("mail1"); }
		public void SetVendeurMail1(string Valeur) { Set("mail1", Valeur); }
		public string GetVendeurInfo() { return Get<string>("info"); }
		public void SetVendeurInfo(string Valeur) { Set("info", Valeur); }
		public long GetVendeurNoPays() { return Get<long>("no_pays"); }
		/// <summary>
		/// Zero or a negative number means no country and is written as null rather than as a
		/// number.
		/// </summary>
		public void SetVendeurNoPays(long Valeur) { Set("no_pays", Valeur > 0 ? (object)Valeur : null); }
		public bool GetVendeurDesactiver() { return Get<bool>("desactiver"); }
		public void SetVendeurDesactiver(bool Valeur) { Set("desactiver", Valeur); }
		public long? GetVendeurNoMagasin() { return Get<long?>("no_magasin"); }
		public void SetVendeurNoMagasin(long? Valeur) { Set("no_magasin", Valeur); }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			// The country is only looked up when no_pays is set, so a vendor without a country
			// passes this check.
			if (IsSet("no_pays") && !Existe(ctx, "pays", "no_pays", GetVendeurNoPays()))
				Erreurs.Add(ErrPays);
			// A name made only of spaces counts as empty.
			if (GetVendeurNom().Trim() == "")
				Erreurs.Add(ErrNom);
			// The || skips the query for a code of zero or less. The query excludes the vendor's
			// own key, so saving a vendor with its own code 12 passes, while another vendor
			// already holding code 12 adds ErrCode.
			if (GetVendeurCodeVendeur() <= 0 ||
				ctx.Scalaire("SELECT 1 FROM vendeur WHERE code_vendeur = @p0 AND no_vendeur <> @p1", GetVendeurCodeVendeur(), Cle) != null)
				Erreurs.Add(ErrCode);
		}
	}
}
