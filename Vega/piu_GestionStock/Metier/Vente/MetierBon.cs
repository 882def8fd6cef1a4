using System;
using System.Collections.Generic;
using LienSGBDM;
using RepGestionBase;
using RepMetier;
using TemplateObjet;
using TErreur = RepMetier.CMetier.CheckDataEventArgs.TErreur;

namespace piu_GestionStock.Metier.Vente
{
	/// <summary>
	/// Un bon (table bon) : bon d'achat ou de réduction, d'un montant ou d'un pourcentage (p100), dans une monnaie,
	/// éventuellement attribué à un client et limité dans le temps. Sauvegarde en crée autant d'exemplaires que demandé.
	/// </summary>
	public class MetierBon : CMetier
	{
		public MetierBon() : base("bon", "no_bon")
		{
		}

		public static MetierBon LoadFromBon(ContexteFrontEnd ctx, string Reference)
		{
			var res = new MetierBon();
			res.Charger(ctx, Reference);
			return res;
		}

		public void SetBonDateEmis(ContexteFrontEnd ctx, DateTime Valeur) { Set("dateemis", Valeur); }

		/// <summary>
		/// Un bon d'un montant : il n'a plus de pourcentage
		/// </summary>
		public void SetBonMontant(decimal Valeur)
		{
			Set("montant", Valeur);
			Set("p100", null);
		}

		/// <summary>
		/// Un bon d'un pourcentage : il n'a plus de montant
		/// </summary>
		public void SetBonP100(decimal Valeur)
		{
			Set("p100", Valeur);
			Set("montant", 0m);
		}

		public bool IsPourcentage() { return IsSet("p100"); }
		public decimal? GetBonP100() { return Get<decimal?>("p100"); }
		public decimal GetBonMontant() { return Get<decimal>("montant"); }
		public void SetBonTypeBon(ContexteFrontEnd ctx, TType_Bon Valeur) { Set("typebon", (short)Valeur); }
		public TType_Bon GetBonTypeBon() { return (TType_Bon)Get<short>("typebon"); }
		public void SetBonLibelle(string Valeur) { Set("libelle", Valeur); }
		public string GetBonLibelle() { return Get<string>("libelle"); }
		public void SetBonNoMonnaies(long? Valeur) { Set("no_monnaies", Valeur); }
		public void SetBonPlusCher(bool Valeur) { Set("pluscher", Valeur); }
		public bool GetBonPlusCher() { return Get<bool>("pluscher"); }
		public void SetSeuil(decimal Valeur) { Set("seuil", Valeur); }
		public decimal GetSeuil() { return Get<decimal>("seuil"); }
		public void SetBonNoMembre(long? Valeur) { Set("no_membre", Valeur); }
		public long? GetBonNoMembre() { return Get<long?>("no_membre"); }
		public void SetBonDateValidite(DateTime? Valeur) { Set("datevalidite", Valeur); }
		public DateTime? GetBonDateValidite() { return Get<DateTime?>("datevalidite"); }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (!IsSet("no_monnaies"))
				Erreurs.Add(TErreur.MONNAIES);
			decimal valeur = IsPourcentage() ? GetBonP100().Value : GetBonMontant();
			if (valeur == 0)
				Erreurs.Add(TErreur.VALEURS);
			else if (valeur < 0 || (IsPourcentage() && valeur > 100))
				Erreurs.Add(TErreur.MONTANT);
			if (IsPourcentage() && GetBonTypeBon() != TType_Bon.Reduction)
				Erreurs.Add(TErreur.TYPEBON);
			if (string.IsNullOrWhiteSpace(GetBonLibelle()))
				Erreurs.Add(TErreur.LIBELLE);
		}

		/// <summary>
		/// Crée Nombre bons semblables à celui-ci ; l'avancement du traitement compte les bons écrits
		/// </summary>
		/// <returns>Le numéro du premier bon créé</returns>
		public object Sauvegarde(ContexteFrontEnd ctx, int Nombre)
		{
			object premier = null;
			for (int i = 1; i <= Nombre; i++)
			{
				var bon = (MetierBon)Copier();
				bon.Enregistrer(ctx);
				if (premier == null)
					premier = bon.Cle;
				ctx.ProgressTraitment.Stats.ChangeToStep(i, Nombre);
			}
			return premier;
		}
	}
}
