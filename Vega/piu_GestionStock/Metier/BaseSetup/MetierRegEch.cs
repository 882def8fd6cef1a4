using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un type de règlement échéancier des fournisseurs (table regech)
	/// </summary>
	public class MetierRegEch : CMetier
	{
		/// <summary>Erreur de CheckData : le libellé est vide</summary>
		public const int LibelleVide = 1;

		public MetierRegEch() : base("regech", "no_regech")
		{
		}

		public static MetierRegEch LoadFromRegEch(ContexteMetier ctx, string NoRegEch)
		{
			var res = new MetierRegEch();
			res.Charger(ctx, NoRegEch);
			return res;
		}

		public string GetRegEchLibelle() { return Get<string>("libelle"); }
		public void SetRegEchLibelle(string Valeur) { Set("libelle", Valeur); }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetRegEchLibelle().Trim() == "")
				Erreurs.Add(LibelleVide);
		}
	}
}
