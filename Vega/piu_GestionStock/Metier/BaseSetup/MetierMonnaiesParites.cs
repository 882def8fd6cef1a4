using System;
using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une parité d'une monnaie (table parites) : à partir de date_validite, 1 unité de la monnaie vaut 1 / parite
	/// unité de la monnaie de référence
	/// </summary>
	public class MetierMonnaiesParites : CMetier
	{
		private string _NomMonnaie = "";

		public MetierMonnaiesParites() : base("parites", "no_parites")
		{
			SetPariteDateValidite(DateTime.Today);
		}

		public static MetierMonnaiesParites LoadFromParite(ContexteMetier ctx, string NoParite)
		{
			var res = new MetierMonnaiesParites();
			res.Charger(ctx, NoParite);
			res._NomMonnaie = Convert.ToString(ctx.Scalaire("SELECT nom FROM monnaies WHERE no_monnaies = @p0", res.GetPariteNoMonnaies()));
			return res;
		}

		/// <summary>
		/// Nom de la monnaie de la parité chargée
		/// </summary>
		public string GetMonnaiesNom() { return _NomMonnaie; }

		public DateTime GetPariteDateValidite() { return Get<DateTime>("date_validite"); }
		public void SetPariteDateValidite(DateTime Valeur) { Set("date_validite", Valeur.Date); }
		public decimal GetPariteParite() { return Get<decimal>("parite"); }
		public void SetPariteParite(decimal Valeur) { Set("parite", Valeur); }
		public long GetPariteNoMonnaies() { return Get<long>("no_monnaies"); }
		public void SetPariteNoMonnaies(long Valeur) { Set("no_monnaies", Valeur); }

		/// <summary>
		/// Erreurs : 1 monnaie inexistante, 2 parité nulle
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (!Existe(ctx, "monnaies", "no_monnaies", GetPariteNoMonnaies()))
				Erreurs.Add(1);
			if (GetPariteParite() <= 0)
				Erreurs.Add(2);
		}
	}
}
