using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using piu_Systeme.Parametre;
using RepGestionBase;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une grille de quantités (table grille_qte) : la quantité livrée à chaque position de taille (liste_grille_qte)
	/// </summary>
	public class MetierGrilleQte : MetierLibelle
	{
		/// <summary>
		/// La quantité livrée d'une position (1 pour la première)
		/// </summary>
		public class ListeGrilleQte
		{
			public int Ordre { get; set; }
			public int Qt_Liv { get; set; }
		}

		private readonly List<ListeGrilleQte> _Quantites;

		public MetierGrilleQte(MetierParametre Params) : base("grille_qte", "no_grille_qte")
		{
			_Quantites = Enumerable.Range(1, Params.LocalComportement.NombreMaxTaille).Select(i => new ListeGrilleQte { Ordre = i }).ToList();
		}

		public static MetierGrilleQte LoadFroGrilleQte(ContexteFrontEnd ctx, string NoGrilleQte)
		{
			var res = Charger(new MetierGrilleQte(ctx.UserParams), ctx, NoGrilleQte);
			ctx.Lire("SELECT ordre, qt_liv FROM liste_grille_qte WHERE no_grille_qte = @p0", r =>
			{
				int ordre = r.GetInt32(0);
				if (ordre >= 1 && ordre <= res._Quantites.Count)
					res._Quantites[ordre - 1].Qt_Liv = r.GetInt32(1);
			}, res.Cle);
			return res;
		}

		/// <summary>
		/// Les positions de la grille, modifiables en place
		/// </summary>
		public List<ListeGrilleQte> GetListeGrilleQtes() { return _Quantites; }

		public string GetGrilleQteLibelle() { return Libelle; }
		public void SetGrilleQteLibelle(string Valeur) { Libelle = Valeur; }

		/// <summary>
		/// Écrit la grille, puis remplace ses quantités non nulles
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			ctx.Executer("DELETE FROM liste_grille_qte WHERE no_grille_qte = @p0", Cle);
			foreach (ListeGrilleQte q in _Quantites.Where(q => q.Qt_Liv != 0))
				ctx.Executer("INSERT INTO liste_grille_qte (no_grille_qte, ordre, qt_liv) VALUES (@p0, @p1, @p2)", Cle, q.Ordre, q.Qt_Liv);
		}
	}
}
