using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une monnaie (table monnaies) : son nom, son symbole et son code international (ISO 4217).
	/// Une nouvelle monnaie est créée avec sa première parité, valable dès aujourd'hui.
	/// </summary>
	public class MetierMonnaies : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class Erreurs
		{
			public const int NomVide = 1, SymboleVide = 2, CodeIncorrect = 3, PariteIncorrecte = 4;
		}

		private decimal _PariteInitiale = 1m;

		public MetierMonnaies() : base("monnaies", "no_monnaies")
		{
		}

		public static MetierMonnaies LoadFromMonnaies(ContexteMetier ctx, string NoMonnaies)
		{
			var res = new MetierMonnaies();
			res.Charger(ctx, NoMonnaies);
			return res;
		}

		public string GetMonnaiesNom() { return Get<string>("nom"); }
		public void SetMonnaiesNom(string Valeur) { Set("nom", Valeur); }
		public string GetMonnaiesSymbole() { return Get<string>("symbole"); }
		public void SetMonnaiesSymbole(string Valeur) { Set("symbole", Valeur.Trim()); }
		public string GetMonnaiesCodeInt() { return Get<string>("code_int"); }
		public void SetMonnaiesCodeInt(string Valeur) { Set("code_int", Valeur.Trim().ToUpper()); }

		/// <summary>
		/// Parité de la première parité, écrite à la création de la monnaie
		/// </summary>
		public void SetMonnaiesPariteInitiale(decimal Valeur) { _PariteInitiale = Valeur; }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetMonnaiesNom().Trim() == "")
				Erreurs.Add(MetierMonnaies.Erreurs.NomVide);
			if (GetMonnaiesSymbole() == "")
				Erreurs.Add(MetierMonnaies.Erreurs.SymboleVide);
			if (GetMonnaiesCodeInt() != "" && (!Regex.IsMatch(GetMonnaiesCodeInt(), "^[A-Z]{3}$") ||
				ctx.Scalaire("SELECT 1 FROM monnaies WHERE code_int = @p0 AND no_monnaies <> @p1", GetMonnaiesCodeInt(), Cle) != null))
				Erreurs.Add(MetierMonnaies.Erreurs.CodeIncorrect);
			if (IsCreation() && _PariteInitiale <= 0)
				Erreurs.Add(MetierMonnaies.Erreurs.PariteIncorrecte);
		}

		public override void Enregistrer(ContexteMetier ctx)
		{
			bool creation = IsCreation();
			base.Enregistrer(ctx);
			if (creation)
				ctx.Executer("INSERT INTO parites (no_monnaies, date_validite, parite) VALUES (@p0, @p1, @p2)", Cle, DateTime.Today, _PariteInitiale);
		}
	}
}
