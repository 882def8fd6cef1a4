using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.Mouvement
{
	/// <summary>
	/// Un plan de soldes ou de promotions (table soldeentete) : son libellé, ses dates, l'arrondi de ses prix calculés,
	/// et ses prix soldés par déclinaison de modèle (table soldeprix), saisis modèle par modèle ou calculés en masse
	/// par une remise sur le prix de vente.
	/// </summary>
	public class MetierSolde : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class Erreurs
		{
			public const int LIBELLE = 1, DATES = 2;
		}

		/// <summary>
		/// Sens de l'arrondi des prix calculés
		/// </summary>
		public enum SensArrondi
		{
			[Description("Au plus proche")]
			Proche = 0,
			[Description("Inférieur")]
			Inferieur = 1,
			[Description("Supérieur")]
			Superieur = 2,
		}

		/// <summary>
		/// Le prix soldé d'une déclinaison, avec son modèle et son prix de vente
		/// </summary>
		public class SoldePrix
		{
			public long NoCritmod, NoModele;
			public string Code, Nom, Taille, Couleur;
			public decimal Pv, Prix;
		}

		private const string RequeteCritmods = "SELECT c.no_critmod, m.no_modele, m.code, m.nom, c.taille, c.couleur, m.pv FROM critmod AS c JOIN modele AS m ON (m.no_modele = c.no_modele) ";
		private readonly List<SoldePrix> _Prix = new List<SoldePrix>();

		public MetierSolde() : base("soldeentete", "no_soldeentete")
		{
		}

		/// <summary>
		/// Un nouveau plan, du jour à un mois plus tard, aux prix arrondis au centime le plus proche
		/// </summary>
		public static MetierSolde CreateSolde()
		{
			var res = new MetierSolde();
			res.SetLibelle("");
			res.SetDateDebut(DateTime.Today);
			res.SetDateFin(DateTime.Today.AddMonths(1));
			res.SetArrondi(0.01m);
			res.SetSensArrondi(SensArrondi.Proche);
			return res;
		}

		/// <summary>
		/// Un nouveau plan, qui reprend l'arrondi du dernier plan créé
		/// </summary>
		public static MetierSolde CreateSolde(ContexteMetier ctx)
		{
			MetierSolde res = CreateSolde();
			ctx.Lire("SELECT arrondi, sensarrondi FROM soldeentete ORDER BY no_soldeentete DESC LIMIT 1", r =>
			{
				res.SetArrondi(r.GetDecimal(0));
				res.SetSensArrondi((SensArrondi)r.GetInt16(1));
			});
			return res;
		}

		public static MetierSolde LoadFromSoldeEntete(ContexteMetier ctx, object NoReference)
		{
			var res = new MetierSolde();
			res.Charger(ctx, Convert.ToString(NoReference));
			ctx.Lire(RequeteCritmods.Replace("SELECT ", "SELECT p.prix, ") + "JOIN soldeprix AS p ON (p.no_critmod = c.no_critmod) WHERE p.no_soldeentete = @p0",
					 r => res._Prix.Add(Lire(r, 1, r.GetDecimal(0))), res.Cle);
			return res;
		}

		private static SoldePrix Lire(System.Data.Common.DbDataReader r, int i, decimal Prix)
		{
			return new SoldePrix
			{
				NoCritmod = r.GetInt64(i), NoModele = r.GetInt64(i + 1), Code = r.GetString(i + 2), Nom = r.GetString(i + 3),
				Taille = r.IsDBNull(i + 4) ? "" : r.GetString(i + 4), Couleur = r.IsDBNull(i + 5) ? "" : r.GetString(i + 5), Pv = r.GetDecimal(i + 6), Prix = Prix,
			};
		}

		public string GetLibelle() { return Get<string>("libelle"); }
		public void SetLibelle(string Valeur) { Set("libelle", Valeur); }
		public DateTime GetDateDebut() { return Get<DateTime>("datedebut"); }
		public void SetDateDebut(DateTime Valeur) { Set("datedebut", Valeur.Date); }
		public DateTime GetDateFin() { return Get<DateTime>("datefin"); }
		public void SetDateFin(DateTime Valeur) { Set("datefin", Valeur.Date); }

		/// <summary>
		/// Le pas de l'arrondi des prix calculés (0,01, 0,10, 1...)
		/// </summary>
		public decimal GetArrondi() { return Get<decimal>("arrondi"); }
		public void SetArrondi(decimal Valeur) { Set("arrondi", Valeur); }
		public SensArrondi GetSensArrondi() { return (SensArrondi)Get<short>("sensarrondi"); }
		public void SetSensArrondi(SensArrondi Valeur) { Set("sensarrondi", (short)Valeur); }

		/// <summary>
		/// Les prix soldés du plan, par modèle et déclinaison
		/// </summary>
		public List<SoldePrix> GetPrix()
		{
			return _Prix.OrderBy(p => p.Code).ThenBy(p => p.Taille).ThenBy(p => p.Couleur).ToList();
		}

		/// <summary>
		/// Le prix arrondi au pas et dans le sens du plan
		/// </summary>
		public decimal Arrondir(decimal Prix)
		{
			decimal pas = GetArrondi() > 0 ? GetArrondi() : 0.01m;
			decimal n = Prix / pas;
			switch (GetSensArrondi())
			{
				case SensArrondi.Inferieur:
					n = Math.Floor(n);
					break;
				case SensArrondi.Superieur:
					n = Math.Ceiling(n);
					break;
				default:
					n = Math.Round(n, MidpointRounding.AwayFromZero);
					break;
			}
			return n * pas;
		}

		/// <summary>
		/// Donne le prix soldé à toutes les déclinaisons du modèle
		/// </summary>
		/// <returns>Le nombre de déclinaisons</returns>
		public int SetPrixModele(ContexteMetier ctx, long NoModele, decimal Prix)
		{
			return Fixer(ctx, "WHERE m.no_modele = @p0", NoModele, p => Prix);
		}

		/// <summary>
		/// Donne aux déclinaisons le prix de vente de leur modèle diminué de la remise, arrondi
		/// </summary>
		/// <returns>Le nombre de déclinaisons</returns>
		public int SetPrixRemise(ContexteMetier ctx, List<long> Critmods, decimal Pourcentage)
		{
			return Fixer(ctx, "WHERE c.no_critmod = ANY(@p0)", Critmods.ToArray(), p => Arrondir(p.Pv * (100 - Pourcentage) / 100));
		}

		private int Fixer(ContexteMetier ctx, string Condition, object Valeur, Func<SoldePrix, decimal> Prix)
		{
			var lus = new List<SoldePrix>();
			ctx.Lire(RequeteCritmods + Condition, r => lus.Add(Lire(r, 0, 0)), Valeur);
			foreach (SoldePrix p in lus)
			{
				p.Prix = Prix(p);
				_Prix.RemoveAll(x => x.NoCritmod == p.NoCritmod);
				_Prix.Add(p);
			}
			return lus.Count;
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (string.IsNullOrWhiteSpace(GetLibelle()))
				Erreurs.Add(MetierSolde.Erreurs.LIBELLE);
			if (GetDateFin() < GetDateDebut())
				Erreurs.Add(MetierSolde.Erreurs.DATES);
		}

		/// <summary>
		/// Écrit l'en-tête du plan, puis remplace ses prix
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			ctx.Executer("DELETE FROM soldeprix WHERE no_soldeentete = @p0", Cle);
			foreach (SoldePrix p in _Prix)
				ctx.Executer("INSERT INTO soldeprix (no_soldeentete, no_critmod, prix) VALUES (@p0, @p1, @p2)", Cle, p.NoCritmod, p.Prix);
		}
	}
}
