using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using piu_Systeme.Parametre;
using RepGestionBase;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une grille de tailles (table grille_taille) et ses tailles (libtaille), une par position de 1 à NombreMaxTaille ;
	/// une position sans libellé n'a pas de taille
	/// </summary>
	public class MetierGrilleTaille : MetierLibelle
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public enum CheckDataErrorStatus
		{
			ErrCheckLibelle = ErrLibelle,
			/// <summary>La grille n'a aucune taille</summary>
			ErrCheckGrilleVide,
			/// <summary>Une position sans taille précède une taille</summary>
			ErrCheckTailleVide,
		}

		/// <summary>
		/// Une taille et sa position dans la grille (1 pour la première)
		/// </summary>
		public class LibTaille
		{
			public int Ordre { get; set; }
			public string Libelle { get; set; } = "";
		}

		private readonly List<LibTaille> _Tailles;

		public MetierGrilleTaille(MetierParametre Params) : base("grille_taille", "no_grille_taille")
		{
			_Tailles = Enumerable.Range(1, Params.LocalComportement.NombreMaxTaille).Select(i => new LibTaille { Ordre = i }).ToList();
		}

		public static MetierGrilleTaille LoadFromGrilleTaille(ContexteFrontEnd ctx, string NoGrille)
		{
			var res = new MetierGrilleTaille(ctx.UserParams);
			res.Load(ctx, long.Parse(NoGrille));
			return res;
		}

		/// <summary>
		/// Charge la grille et ses tailles
		/// </summary>
		public void Load(ContexteFrontEnd ctx, long NoGrille)
		{
			Charger(ctx, NoGrille.ToString());
			ctx.Lire("SELECT libelle, ordre FROM libtaille WHERE no_grille_taille = @p0", r =>
			{
				int ordre = r.GetInt32(1);
				if (ordre >= 1 && ordre <= _Tailles.Count)
					_Tailles[ordre - 1].Libelle = r.GetString(0);
			}, NoGrille);
		}

		/// <summary>
		/// Les positions de la grille, modifiables en place
		/// </summary>
		public List<LibTaille> GetLibTailles() { return _Tailles; }

		public string GetGrilleTailleLibelle() { return Libelle; }
		public void SetGrilleTailleLibelle(string Valeur) { Libelle = Valeur; }
		public string GetGrilleTailleGroupeClassification() { return Get<string>("groupeclassification"); }
		public void SetGrilleTailleGroupeClassification(string Valeur) { Set("groupeclassification", Valeur); }

		/// <summary>
		/// La grille est proposée à la création des articles
		/// </summary>
		public bool Use { get { return Get<int>("use") == 1; } set { Set("use", (short)(value ? 1 : 0)); } }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			base.Verifier(ctx, Erreurs);
			List<int> remplies = _Tailles.Where(t => t.Libelle.Trim() != "").Select(t => t.Ordre).ToList();
			if (remplies.Count == 0)
				Erreurs.Add((int)CheckDataErrorStatus.ErrCheckGrilleVide);
			else if (_Tailles.Any(t => t.Libelle.Trim() == "" && t.Ordre < remplies.Max()))
				Erreurs.Add((int)CheckDataErrorStatus.ErrCheckTailleVide);
		}

		/// <summary>
		/// Écrit la grille, puis remplace ses tailles
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			ctx.Executer("DELETE FROM libtaille WHERE no_grille_taille = @p0", Cle);
			foreach (LibTaille t in _Tailles.Where(t => t.Libelle.Trim() != ""))
				ctx.Executer("INSERT INTO libtaille (no_grille_taille, libelle, ordre) VALUES (@p0, @p1, @p2)", Cle, t.Libelle.Trim(), t.Ordre);
		}
	}
}
