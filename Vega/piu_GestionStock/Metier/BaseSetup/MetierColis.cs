using System.Collections.Generic;
using LienSGBDM;
using RepGestionBase;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un colis (table colisgrille) : sa grille de tailles, sa marque, ses couleurs et le nombre de pièces de
	/// chaque taille (colistaille). Changer de grille vide les tailles.
	/// </summary>
	public class MetierColis : MetierLibelle
	{
		/// <summary>
		/// Le nombre de pièces d'une taille du colis, à sa position dans la grille
		/// </summary>
		public class ColisTaille
		{
			public int? Ordre { get; set; }
			public int Piece { get; set; }
			public string Taille { get; set; }
			public string Libelle { get; set; }
		}

		private readonly List<ColisTaille> _Tailles = new List<ColisTaille>();

		public MetierColis() : base("colisgrille", "no_colisgrille")
		{
		}

		public static MetierColis LoadFromColisGrille(ContexteFrontEnd ctx, string NoColis)
		{
			var res = Charger(new MetierColis(), ctx, NoColis);
			ctx.Lire("SELECT ordre, piece, taille, libelle FROM colistaille WHERE no_colisgrille = @p0 ORDER BY ordre", r =>
				res._Tailles.Add(new ColisTaille { Ordre = r.GetInt32(0), Piece = r.GetInt32(1), Taille = r.IsDBNull(2) ? "" : r.GetString(2), Libelle = r.IsDBNull(3) ? "" : r.GetString(3) }),
				res.Cle);
			return res;
		}

		public List<ColisTaille> GetColisTaille() { return _Tailles; }

		/// <summary>
		/// Ajoute la taille de la position ; celle qui y est déjà prend le nouveau libellé et garde ses pièces
		/// </summary>
		public void AddColisTaille(int Piece, int? Ordre, string Taille, string Libelle)
		{
			ColisTaille taille = _Tailles.Find(t => t.Ordre == Ordre);
			if (taille == null)
				_Tailles.Add(taille = new ColisTaille { Piece = Piece, Ordre = Ordre });
			taille.Taille = Taille;
			taille.Libelle = Libelle;
		}

		public string GetColisGrilleLibelle() { return Libelle; }
		public void SetColisGrilleLibelle(string Valeur) { Libelle = Valeur; }

		public long? GetColisNoGrille() { return Get<long?>("no_grille_taille"); }

		/// <summary>
		/// Choisit la grille de tailles ; une autre grille que l'actuelle vide les tailles du colis
		/// </summary>
		public void SetColisNoGrille(long? Valeur)
		{
			if (Valeur != GetColisNoGrille())
				_Tailles.Clear();
			Set("no_grille_taille", Valeur);
		}

		public long? GetColisNoMarque() { return Get<long?>("no_marque"); }
		public void SetColisNoMarque(long? Valeur) { Set("no_marque", Valeur); }
		public string GetColisColors() { return Get<string>("colors"); }
		public void SetColisColors(string Valeur) { Set("colors", Valeur); }

		/// <summary>
		/// Écrit le colis, puis remplace ses tailles
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			ctx.Executer("DELETE FROM colistaille WHERE no_colisgrille = @p0", Cle);
			foreach (ColisTaille t in _Tailles)
				ctx.Executer("INSERT INTO colistaille (no_colisgrille, ordre, piece, taille, libelle) VALUES (@p0, @p1, @p2, @p3, @p4)", Cle, t.Ordre, t.Piece, t.Taille, t.Libelle);
		}
	}
}
