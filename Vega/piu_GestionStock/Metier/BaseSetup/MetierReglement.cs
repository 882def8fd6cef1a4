using System.Collections.Generic;
using System.Linq;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un mode de règlement (table reglement) : son code, ses libellés, sa monnaie, son comportement
	/// et sa saisie en aveugle à la remise en banque
	/// </summary>
	public class MetierReglement : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class MessageCheckReg
		{
			/// <summary>Le libellé complet est vide</summary>
			public const int ABREVIATION_MANQUANTE = 1;
			/// <summary>Le code est vide ou déjà pris par un autre mode</summary>
			public const int CODE_MODE_REGLEMENT = 2;
			/// <summary>Mode en monnaie étrangère sans monnaie choisie</summary>
			public const int MONNAIE_SAISIE_MANQUANTE = 3;
			/// <summary>Mode en monnaie étrangère alors qu'aucune monnaie n'existe</summary>
			public const int MONNAIE_AUCUNE_DEFINIE = 4;
			/// <summary>Le libellé court est vide</summary>
			public const int LIBELLE_COURT_MANQUANTE = 5;
		}

		public MetierReglement() : base("reglement", "no_reglement")
		{
		}

		public static MetierReglement LoadFromReglement(ContexteMetier ctx, string NoReglement)
		{
			var res = new MetierReglement();
			res.Charger(ctx, NoReglement);
			return res;
		}

		/// <summary>
		/// Coche la saisie en aveugle des modes checks, la décoche pour nochecks (numéros de mode)
		/// </summary>
		public static void SetCheckRemiseAveugle(ContexteMetier ctx, List<string> checks, List<string> nochecks)
		{
			foreach (var groupe in new[] { new { Nos = checks, Valeur = true }, new { Nos = nochecks, Valeur = false } })
				if (groupe.Nos.Count > 0)
					ctx.Executer("UPDATE reglement SET remiseaveugle = @p0 WHERE no_reglement = ANY(@p1)", groupe.Valeur, groupe.Nos.Select(long.Parse).ToArray());
		}

		public string GetReglementTypeReg() { return Get<string>("type_reg"); }
		public void SetReglementTypeReg(string Valeur) { Set("type_reg", Valeur.Trim().ToUpper()); }
		public string GetReglementLibelle() { return Get<string>("libelle"); }
		public void SetReglementLibelle(string Valeur) { Set("libelle", Valeur); }
		public string GetReglementLibelleCourt() { return Get<string>("libellecourt"); }
		public void SetReglementLibelleCourt(string Valeur) { Set("libellecourt", Valeur); }
		public long? GetReglementNoMonnaies() { return Get<long?>("no_monnaies"); }
		public void SetReglementNoMonnaies(long? Valeur) { Set("no_monnaies", Valeur); }
		public bool GetReglementRemiseAveugle() { return Get<bool>("remiseaveugle"); }
		public void SetReglementRemiseAveugle(bool Valeur) { Set("remiseaveugle", Valeur); }
		public ComportementReglement GetReglementComportementReglement() { return (ComportementReglement)Get<int>("comportement"); }
		public void SetReglementComportementReglement(ComportementReglement Valeur) { Set("comportement", (int)Valeur); }

		/// <summary>
		/// Le mode est en monnaie étrangère
		/// </summary>
		public bool IsMonnaies()
		{
			return IsSet("no_monnaies");
		}

		/// <summary>
		/// Le mode est une remise accordée en caisse
		/// </summary>
		public bool IsRemise()
		{
			return (GetReglementComportementReglement() & ComportementReglement.REMISE_CAISSE) != 0;
		}

		public TypeReglement GetReglementTypeReglement()
		{
			ComportementReglement c = GetReglementComportementReglement();
			if ((c & ComportementReglement.TAUX_CB_TIERS) != 0)
				return TypeReglement.CarteBancaire;
			return IsRemise() ? TypeReglement.RemiseCaisse : TypeReglement.Autre;
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetReglementLibelle().Trim() == "")
				Erreurs.Add(MessageCheckReg.ABREVIATION_MANQUANTE);
			if (GetReglementTypeReg() == "" || ctx.Scalaire("SELECT 1 FROM reglement WHERE upper(type_reg) = @p0 AND no_reglement <> @p1", GetReglementTypeReg(), Cle) != null)
				Erreurs.Add(MessageCheckReg.CODE_MODE_REGLEMENT);
			if (GetReglementLibelleCourt().Trim() == "")
				Erreurs.Add(MessageCheckReg.LIBELLE_COURT_MANQUANTE);
			if (IsMonnaies() && ctx.Scalaire("SELECT 1 FROM monnaies LIMIT 1") == null)
				Erreurs.Add(MessageCheckReg.MONNAIE_AUCUNE_DEFINIE);
			else if (IsMonnaies() && !Existe(ctx, "monnaies", "no_monnaies", GetReglementNoMonnaies().Value))
				Erreurs.Add(MessageCheckReg.MONNAIE_SAISIE_MANQUANTE);
		}
	}
}
