/*
 * Wraps one row of a category table chosen by its number, with the label handled by MetierLibelle
 * and four optional links: tax group, season, label template and size grid. Each link has a
 * getter, a setter and an IsSet test. Verifier runs the base label check first. Then, for each
 * link that is set, it adds that link's error code when no row with the key exists in the matching
 * table.
 */
using System.Collections.Generic;
using LienSGBDM;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une catégorie d'articles, de 1 à 4 (tables categorie1 à categorie4) : son libellé et, facultatifs, le groupe de taxe,
	/// la saison, l'étiquette et la grille de tailles proposés aux articles de la catégorie
	/// </summary>
	public class MetierCategorie : MetierLibelle
	{
		/// <summary>
		/// The table and key names are built from NumeroCategorie: 2 gives table categorie2 keyed
		/// by no_categorie2.
		/// </summary>
		public MetierCategorie(List<PluginMetier> PluginMetiers, byte NumeroCategorie) : base("categorie" + NumeroCategorie, "no_categorie" + NumeroCategorie)
		{
		}

		/// <summary>
		/// Loads through the base Charger helper, using a new object built for that category
		/// number.
		/// </summary>
		public static MetierCategorie LoadFromCategorie(ContexteFrontEnd ctx, byte NumeroCategorie, string NoCategorie, List<PluginMetier> PluginMetiers)
		{
			return Charger(new MetierCategorie(PluginMetiers, NumeroCategorie), ctx, NoCategorie);
		}

		public string GetCategorieLibelle() { return Libelle; }
		public void SetCategorieLibelle(string Valeur) { Libelle = Valeur; }

		public long? GetCategorieNoGroupeTaxe() { return Get<long?>("no_groupe_taxe"); }
		public void SetCategorieNoGroupeTaxe(long? Valeur) { Set("no_groupe_taxe", Valeur); }
		public bool IsGroupeTaxe() { return IsSet("no_groupe_taxe"); }

		public long? GetCategorieNoSaison() { return Get<long?>("no_saison"); }
		public void SetCategorieNoSaison(long? Valeur) { Set("no_saison", Valeur); }
		public bool IsSaison() { return IsSet("no_saison"); }

		public long? GetCategorieNoEtiquette() { return Get<long?>("no_etiquette"); }
		public void SetCategorieNoEtiquette(long? Valeur) { Set("no_etiquette", Valeur); }
		public bool IsEtiquette() { return IsSet("no_etiquette"); }

		public long? GetCategorieNoGrilleTaille() { return Get<long?>("no_grille_taille"); }
		public void SetCategorieNoGrilleTaille(long? Valeur) { Set("no_grille_taille", Valeur); }
		public bool IsGrilleTaille() { return IsSet("no_grille_taille"); }

		/// <summary>
		/// Le libellé est obligatoire ; chaque lien donné désigne une fiche existante
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			base.Verifier(ctx, Erreurs);
			VerifierLien(ctx, Erreurs, "groupe_taxe", CheckDataError.TVANotFound);
			VerifierLien(ctx, Erreurs, "saison", CheckDataError.SaisonNotFound);
			VerifierLien(ctx, Erreurs, "etiquette", CheckDataError.EtiquetteNotFound);
			VerifierLien(ctx, Erreurs, "grille_taille", CheckDataError.GrilleTailleNotFound);
		}

		/// <summary>
		/// Table names both the table and its key column (no_ + Table): for saison, the value of
		/// no_saison is looked up in saison.no_saison. A link that is not set adds nothing, so a
		/// category with no season passes this check.
		/// </summary>
		private void VerifierLien(ContexteMetier ctx, List<int> Erreurs, string Table, int Erreur)
		{
			if (IsSet("no_" + Table) && !Existe(ctx, Table, "no_" + Table, Get<long>("no_" + Table)))
				Erreurs.Add(Erreur);
		}
	}
}
