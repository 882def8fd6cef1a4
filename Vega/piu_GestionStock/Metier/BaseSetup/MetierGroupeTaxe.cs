using System;
using System.Collections.Generic;
using System.Linq;
using LoadResources;
using piu_Systeme;
using RepGestionBase;
using RepGestionBase.Replication;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un groupe de taxe (table groupe_taxe : libellé et code TVA) avec, pour un pays, ses taxes (table taxe : la TVA, la taxe
	/// fédérale) et leurs taux datés (table tauxtaxe). Taxes et taux se modifient en mémoire, désignés par leur MagicNumber,
	/// et sont écrits avec le groupe ; un taux vaut de sa date de début jusqu'à la veille du taux suivant.
	/// </summary>
	public class MetierGroupeTaxe : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class ErreursMetier
		{
			public const int NoCodeTVA = 1, NoLibelle = 2, CodeTVAExistant = 3;
		}

		/// <summary>
		/// Une taxe du groupe dans un pays
		/// </summary>
		public class Taxe
		{
			internal long? No;
			internal string NoPays;
			internal string NomTaxe1 = "", NomTaxe2 = "";
			internal readonly List<TauxTaxe> Taux = new List<TauxTaxe>();
			public MagicNumber MagicRef { get; internal set; }
			public TypeTaxe TypeTaxe { get; internal set; }
			public TypeQuarantaine Quarantaine { get; internal set; }
		}

		/// <summary>
		/// Un taux daté d'une taxe ; Date vaut DateTime.MinValue pour un taux sans date de début
		/// </summary>
		public class TauxTaxe
		{
			internal long? No;
			public DateTime Date { get; internal set; }
			public decimal Taux { get; internal set; }
			public decimal Taux2 { get; internal set; }
			public TypeQuarantaine Quarantaine { get; internal set; }
			public MagicNumber MagicRefTaxe { get; internal set; }
			public MagicNumber MagicRef { get; internal set; }
		}

		private static readonly DateTime _FinDesTemps = new DateTime(9999, 12, 31);
		private readonly List<Taxe> _Taxes = new List<Taxe>();

		public MetierGroupeTaxe() : base("groupe_taxe", "no_groupe_taxe")
		{
		}

		/// <summary>
		/// Charge le groupe avec ses taxes et leurs taux dans le pays
		/// </summary>
		public static MetierGroupeTaxe LoadFromGroupeTaxe(ContexteMetier ctx, string NoGroupeTaxe, string NoPays)
		{
			var res = new MetierGroupeTaxe();
			res.Charger(ctx, NoGroupeTaxe);
			var pays = Pays(ctx, NoPays);
			ctx.Lire("SELECT no_taxe, ordre, quarantaine FROM taxe WHERE no_groupe_taxe = @p0 AND no_pays = @p1 ORDER BY ordre", r => res._Taxes.Add(new Taxe
			{
				No = r.GetInt64(0), NoPays = NoPays, TypeTaxe = (TypeTaxe)r.GetInt32(1), Quarantaine = (TypeQuarantaine)r.GetInt32(2),
				MagicRef = new MagicNumber(), NomTaxe1 = pays.Key, NomTaxe2 = pays.Value,
			}), res.Cle, NumeroPays(NoPays));
			foreach (Taxe t in res._Taxes)
				ctx.Lire("SELECT no_tauxtaxe, date_debut, taux, taux2, quarantaine FROM tauxtaxe WHERE no_taxe = @p0 ORDER BY date_debut", r => t.Taux.Add(new TauxTaxe
				{
					No = r.GetInt64(0), Date = r.GetDateTime(1), Taux = r.GetDecimal(2), Taux2 = r.GetDecimal(3), Quarantaine = (TypeQuarantaine)r.GetInt32(4),
					MagicRefTaxe = t.MagicRef, MagicRef = new MagicNumber(),
				}), t.No.Value);
			return res;
		}

		private static long NumeroPays(string NoPays)
		{
			long n;
			return long.TryParse(NoPays, out n) ? n : 0;
		}

		/// <summary>
		/// Les noms des taxes 1 et 2 du pays
		/// </summary>
		private static KeyValuePair<string, string> Pays(ContexteMetier ctx, string NoPays)
		{
			if (NumeroPays(NoPays) <= 0)
				return new KeyValuePair<string, string>("", "");
			MetierPays pays = MetierPays.LoadFromPays(ctx, NoPays);
			return new KeyValuePair<string, string>(pays.GetPaysNomTaxe1(), pays.GetPaysNomTaxe2());
		}

		public string GetGroupeTaxeLibelle() { return Get<string>("libelle"); }
		public void SetGroupeTaxeLibelle(string Valeur) { Set("libelle", Valeur); }
		public int GetGroupeTaxeCodeTVA() { return Get<int>("code_tva"); }
		public void SetGroupeTaxeCodeTVA(int Valeur) { Set("code_tva", Valeur); }

		#region Taxes

		private Taxe TaxeDe(MagicNumber Magic)
		{
			return _Taxes.Single(t => t.MagicRef == Magic);
		}

		/// <summary>
		/// Ajoute au groupe la taxe de ce type dans le pays, ou remet en service celle qu'il a déjà
		/// </summary>
		public MagicNumber AddTaxe(ContexteMetier ctx, string NoPays, TypeTaxe Type)
		{
			Taxe taxe = _Taxes.FirstOrDefault(t => t.NoPays == NoPays && t.TypeTaxe == Type);
			if (taxe == null)
			{
				var pays = Pays(ctx, NoPays);
				taxe = new Taxe { NoPays = NoPays, TypeTaxe = Type, MagicRef = new MagicNumber(), NomTaxe1 = pays.Key, NomTaxe2 = pays.Value };
				_Taxes.Add(taxe);
			}
			taxe.Quarantaine = TypeQuarantaine.NonDefini;
			return taxe.MagicRef;
		}

		/// <summary>
		/// Retire la taxe du groupe
		/// </summary>
		public void DeleteTaxe(MagicNumber Magic)
		{
			TaxeDe(Magic).Quarantaine = TypeQuarantaine.Supprimee;
		}

		public IEnumerable<Taxe> GetTaxes(string NoPays)
		{
			return _Taxes.Where(t => t.NoPays == NoPays).ToList();
		}

		/// <summary>
		/// Nom de la taxe 1 du pays de la taxe ("TVA" quand le pays n'en donne pas)
		/// </summary>
		public string GetPaysNomTaxe1(MagicNumber Magic)
		{
			string nom = TaxeDe(Magic).NomTaxe1;
			return nom == "" ? LoadPack.Translate("TVA") : nom;
		}

		/// <summary>
		/// Nom de la taxe 2 du pays de la taxe, "" quand le pays n'en a pas
		/// </summary>
		public string GetPaysNomTaxe2(MagicNumber Magic)
		{
			return TaxeDe(Magic).NomTaxe2;
		}

		#endregion

		#region Taux

		private TauxTaxe TauxDe(MagicNumber Taxe, MagicNumber Taux)
		{
			return TaxeDe(Taxe).Taux.Single(t => t.MagicRef == Taux);
		}

		/// <summary>
		/// Les taux de la taxe, par date de début
		/// </summary>
		public List<TauxTaxe> GetTauxTaxes(MagicNumber Taxe)
		{
			return TaxeDe(Taxe).Taux.OrderBy(t => t.Date).ToList();
		}

		public MagicNumber AddTauxTaxe(MagicNumber Taxe, DateTime Date)
		{
			var taux = new TauxTaxe { Date = Date.Date, MagicRefTaxe = Taxe, MagicRef = new MagicNumber() };
			TaxeDe(Taxe).Taux.Add(taux);
			return taux.MagicRef;
		}

		public void DeleteTauxTaxe(MagicNumber Taxe, MagicNumber Taux)
		{
			TauxTaxe taux = TauxDe(Taxe, Taux);
			if (taux.No == null)
				TaxeDe(Taxe).Taux.Remove(taux);
			else
				taux.Quarantaine = TypeQuarantaine.Supprimee;
		}

		/// <summary>
		/// Le taux a une date de début
		/// </summary>
		public bool IsDate(MagicNumber Taxe, MagicNumber Taux) { return TauxDe(Taxe, Taux).Date != DateTime.MinValue; }
		public DateTime GetTauxTaxeDate(MagicNumber Taxe, MagicNumber Taux) { return TauxDe(Taxe, Taux).Date; }
		public void SetTauxTaxeDate(MagicNumber Taxe, MagicNumber Taux, DateTime Valeur) { TauxDe(Taxe, Taux).Date = Valeur.Date; }
		public decimal GetTauxTaxeTaux(MagicNumber Taxe, MagicNumber Taux) { return TauxDe(Taxe, Taux).Taux; }
		public void SetTauxTaxeTaux(MagicNumber Taxe, MagicNumber Taux, decimal Valeur) { TauxDe(Taxe, Taux).Taux = Valeur; }
		public decimal GetTauxTaxeTaux2(MagicNumber Taxe, MagicNumber Taux) { return TauxDe(Taxe, Taux).Taux2; }
		public void SetTauxTaxeTaux2(MagicNumber Taxe, MagicNumber Taux, decimal Valeur) { TauxDe(Taxe, Taux).Taux2 = Valeur; }

		#endregion

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetGroupeTaxeCodeTVA() <= 0)
				Erreurs.Add(ErreursMetier.NoCodeTVA);
			else if (ctx.Scalaire("SELECT 1 FROM groupe_taxe WHERE code_tva = @p0 AND no_groupe_taxe <> @p1", GetGroupeTaxeCodeTVA(), Cle) != null)
				Erreurs.Add(ErreursMetier.CodeTVAExistant);
			if (GetGroupeTaxeLibelle().Trim() == "")
				Erreurs.Add(ErreursMetier.NoLibelle);
		}

		/// <summary>
		/// Écrit le groupe, ses taxes et leurs taux ; chaque taux vaut jusqu'à la veille du taux suivant
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			foreach (Taxe t in _Taxes.Where(t => t.No != null || t.Quarantaine == TypeQuarantaine.NonDefini))
			{
				if (t.No == null)
					t.No = Convert.ToInt64(ctx.Scalaire("INSERT INTO taxe (no_groupe_taxe, no_pays, ordre, quarantaine) VALUES (@p0, @p1, @p2, 0) RETURNING no_taxe",
														 Cle, NumeroPays(t.NoPays), (int)t.TypeTaxe));
				else
					ctx.Executer("UPDATE taxe SET quarantaine = @p0 WHERE no_taxe = @p1", (int)t.Quarantaine, t.No.Value);

				List<TauxTaxe> actifs = t.Taux.Where(x => x.Quarantaine == TypeQuarantaine.NonDefini).OrderBy(x => x.Date).ToList();
				foreach (TauxTaxe x in t.Taux)
				{
					int rang = actifs.IndexOf(x);
					DateTime fin = rang >= 0 && rang + 1 < actifs.Count ? actifs[rang + 1].Date.AddDays(-1) : _FinDesTemps;
					if (x.No == null)
						x.No = Convert.ToInt64(ctx.Scalaire("INSERT INTO tauxtaxe (no_taxe, date_debut, date_fin, taux, taux2, quarantaine) VALUES (@p0, @p1, @p2, @p3, @p4, 0) RETURNING no_tauxtaxe",
															 t.No.Value, x.Date, fin, x.Taux, x.Taux2));
					else
						ctx.Executer("UPDATE tauxtaxe SET date_debut = @p0, date_fin = @p1, taux = @p2, taux2 = @p3, quarantaine = @p4 WHERE no_tauxtaxe = @p5",
									 x.Date, fin, x.Taux, x.Taux2, (int)x.Quarantaine, x.No.Value);
				}
			}
		}

		public override void Supprimer(ContexteMetier ctx)
		{
			ctx.Executer("DELETE FROM taxe WHERE no_groupe_taxe = @p0", Cle);
			base.Supprimer(ctx);
		}
	}
}
