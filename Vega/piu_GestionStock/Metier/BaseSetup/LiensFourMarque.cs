using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RepGestionBase;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Les liens d'une marque vers ses fournisseurs, ou d'un fournisseur vers ses marques (table lienfourmarque),
	/// tenus en mémoire et écrits avec la fiche
	/// </summary>
	internal class LiensFourMarque
	{
		private readonly string _Champ;
		private readonly string _ChampLie;
		private readonly List<string> _Liste = new List<string>();
		private List<string> _Ecrits = new List<string>();

		/// <param name="Champ">La clé de la fiche dans le lien</param>
		/// <param name="ChampLie">La clé des fiches liées</param>
		public LiensFourMarque(string Champ, string ChampLie)
		{
			_Champ = Champ;
			_ChampLie = ChampLie;
		}

		/// <summary>
		/// Les numéros des fiches liées
		/// </summary>
		public List<string> Liste { get { return _Liste; } }

		public void Charger(ContexteMetier ctx, long Cle)
		{
			ctx.Lire("SELECT " + _ChampLie + " FROM lienfourmarque WHERE " + _Champ + " = @p0 ORDER BY 1",
					 r => _Liste.Add(r.GetInt64(0).ToString(CultureInfo.InvariantCulture)), Cle);
			_Ecrits = _Liste.ToList();
		}

		public void Ajouter(long No)
		{
			string no = No.ToString(CultureInfo.InvariantCulture);
			if (!_Liste.Contains(no))
				_Liste.Add(no);
		}

		public void Retirer(long No)
		{
			_Liste.Remove(No.ToString(CultureInfo.InvariantCulture));
		}

		public void Enregistrer(ContexteMetier ctx, long Cle)
		{
			foreach (string no in _Ecrits.Except(_Liste))
				ctx.Executer("DELETE FROM lienfourmarque WHERE " + _Champ + " = @p0 AND " + _ChampLie + " = @p1", Cle, long.Parse(no));
			foreach (string no in _Liste.Except(_Ecrits))
				ctx.Executer("INSERT INTO lienfourmarque (" + _Champ + ", " + _ChampLie + ") VALUES (@p0, @p1)", Cle, long.Parse(no));
			_Ecrits = _Liste.ToList();
		}
	}
}
