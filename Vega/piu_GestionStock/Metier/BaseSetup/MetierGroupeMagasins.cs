using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un groupe de magasins (table groupe_magasins) et ses magasins (groupe_magasins_magasin)
	/// </summary>
	public class MetierGroupeMagasins : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData : libellé vide, aucun magasin
		/// </summary>
		public const int ErrLibelle = 1, ErrMagasins = 2;

		private List<long> _Magasins = new List<long>();

		public MetierGroupeMagasins() : base("groupe_magasins", "no_groupe_magasins")
		{
		}

		public static MetierGroupeMagasins LoadFromGroupeMagasins(ContexteMetier ctx, string NoGroupe)
		{
			var res = new MetierGroupeMagasins();
			res.Charger(ctx, NoGroupe);
			ctx.Lire("SELECT no_magasin FROM groupe_magasins_magasin WHERE no_groupe_magasins = @p0 ORDER BY no_magasin", r => res._Magasins.Add(r.GetInt64(0)), res.Cle);
			return res;
		}

		public string GetGroupeMagasinsLibelle() { return Get<string>("libelle"); }
		public void SetGroupeMagasinsLibelle(string Valeur) { Set("libelle", Valeur); }

		/// <summary>
		/// Les numéros des magasins du groupe
		/// </summary>
		public List<long> GetMagasinS() { return new List<long>(_Magasins); }
		public void SetMagasin(List<long> NoMagasins) { _Magasins = new List<long>(NoMagasins); }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetGroupeMagasinsLibelle().Trim() == "")
				Erreurs.Add(ErrLibelle);
			if (_Magasins.Count == 0)
				Erreurs.Add(ErrMagasins);
		}

		/// <summary>
		/// Écrit le groupe puis remplace ses magasins
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			ctx.Executer("DELETE FROM groupe_magasins_magasin WHERE no_groupe_magasins = @p0", Cle);
			foreach (long no in _Magasins)
				ctx.Executer("INSERT INTO groupe_magasins_magasin (no_groupe_magasins, no_magasin) VALUES (@p0, @p1)", Cle, no);
		}
	}
}
