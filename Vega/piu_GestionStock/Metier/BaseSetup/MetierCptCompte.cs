using System.Collections.Generic;
using System.Linq;
using RepCommon;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un compte de comptabilité (table cpt_compte) : son numéro, son niveau (une société ou un magasin), son sens et son lien
	/// (famille de clients, fournisseur, client, groupe de taxe, mode de règlement ou sous-familles). Sans enregistrement lié,
	/// le compte est le compte générique de son type de lien. Le mode de règlement lié est dans cpt_lie_mode_reglement,
	/// les sous-familles dans cpt_compte_classification.
	/// </summary>
	public class MetierCptCompte : CMetier
	{
		/// <summary>
		/// These are the link columns of the cpt_compte row. The payment mode is not among them: it
		/// lives in _NoReglement and cpt_lie_mode_reglement.
		/// </summary>
		private static readonly string[] _Liens = { "no_familleclient", "no_fournisseur", "no_membre", "no_groupe_taxe" };
		private long? _NoReglement;
		private List<string> _SousFamilles = new List<string>();
		private bool _SousFamillesModifiees;

		public MetierCptCompte() : base("cpt_compte", "no_cpt_compte")
		{
		}

		public static MetierCptCompte LoadFromCptCompte(ContexteMetier ctx, string NoCptCompte)
		{
			var res = new MetierCptCompte();
			res.Charger(ctx, NoCptCompte);
			// Only rows with lien 'M' are read. With no row, the account has no payment mode.
			object reglement = ctx.Scalaire("SELECT no_mode_reglement FROM cpt_lie_mode_reglement WHERE no_compte_site = @p0 AND lien = 'M'", res.Cle);
			res._NoReglement = reglement == null ? (long?)null : System.Convert.ToInt64(reglement);
			// Sub-families are held as strings; Enregistrer parses them back with long.Parse.
			ctx.Lire("SELECT no_classification FROM cpt_compte_classification WHERE no_cpt_compte = @p0 ORDER BY no_classification",
					 r => res._SousFamilles.Add(System.Convert.ToString(r.GetValue(0))), res.Cle);
			return res;
		}

		public string GetCptCompteCompte() { return Get<string>("compte"); }
		/// <summary>
		/// Stored trimmed and in upper case, so the duplicate check in Verifier compares normalised
		/// numbers. Valeur must not be null.
		/// </summary>
		public void SetCptCompteCompte(string Valeur) { Set("compte", Valeur.Trim().ToUpper()); }
		public string GetCptCompteLibelle() { return Get<string>("libelle"); }
		public void SetCptCompteLibelle(string Valeur) { Set("libelle", Valeur); }
		public SensCompta GetCptCompteSens() { return (SensCompta)Get<int>("sens"); }
		public void SetCptCompteSens(SensCompta Valeur) { Set("sens", (int)Valeur); }
		public LienCompta GetCptCompteLien() { return (LienCompta)Get<int>("lien"); }

		/// <summary>
		/// Compte générique du type de lien : aucun enregistrement lié
		/// </summary>
		public void SetCptCompteLien(LienCompta Valeur)
		{
			// With a null field, every link column is cleared.
			Lier(Valeur, null, null);
		}

		/// <summary>
		/// Acompte de TVA (lien à un groupe de taxe sans groupe)
		/// </summary>
		public bool? Cpt_AcompteTVA { get { return Get<bool?>("cpt_acomptetva"); } set { Set("cpt_acomptetva", value); } }

		/// <summary>
		/// Donne le type de lien et son enregistrement lié, et retire les autres liens
		/// </summary>
		private void Lier(LienCompta Lien, string Champ, long? No)
		{
			// Champ names the column that receives No. "reglement" and "rfs" match no entry of
			// _Liens, so every link column is cleared for those links.
			Set("lien", (int)Lien);
			foreach (string c in _Liens)
				Set(c, c == Champ ? No : null);
			_NoReglement = Lien == LienCompta.Reglement ? No : null;
			// The VAT deposit flag is kept only for a tax-group link.
			if (Lien != LienCompta.GroupeTaxe)
				Cpt_AcompteTVA = false;
			// For any other link, or for a generic RFS link (Champ null), the sub-families are
			// emptied. Their rows are deleted at the next Enregistrer, and check 5 is no longer
			// asked for.
			if (Lien != LienCompta.RFS || Champ == null)
			{
				_SousFamilles = new List<string>();
				_SousFamillesModifiees = true;
				_SousFamillesDemandees = false;
			}
		}

		#region Niveau

		public bool IsSociete() { return IsSet("no_societe"); }
		public bool IsMagasin() { return IsSet("no_magasin"); }
		public long? GetCptCompteNoSociete() { return Get<long?>("no_societe"); }
		public long? GetCptCompteNoMagasin() { return Get<long?>("no_magasin"); }
		/// <summary>
		/// Company and shop levels exclude each other: setting one clears the other.
		/// </summary>
		public void SetCptCompteNoSociete(long Valeur) { Set("no_societe", Valeur); Set("no_magasin", null); }
		public void SetCptCompteNoMagasin(long Valeur) { Set("no_magasin", Valeur); Set("no_societe", null); }

		#endregion

		#region Enregistrement lié

		public bool IsFamilleClient() { return IsSet("no_familleclient"); }
		public bool IsFournisseur() { return IsSet("no_fournisseur"); }
		public bool IsMembre() { return IsSet("no_membre"); }
		public bool IsGroupeTaxe() { return IsSet("no_groupe_taxe"); }
		/// <summary>
		/// The payment link is not a cpt_compte column, so it is read from _NoReglement.
		/// </summary>
		public bool IsReglement() { return _NoReglement != null; }
		public long? GetCptCompteNoFamilleClient() { return Get<long?>("no_familleclient"); }
		public long? GetCptCompteNoFournisseur() { return Get<long?>("no_fournisseur"); }
		public long? GetCptCompteNoMembre() { return Get<long?>("no_membre"); }
		public long? GetCptCompteNoGroupeTaxe() { return Get<long?>("no_groupe_taxe"); }
		public long? GetCptCompteNoReglement() { return _NoReglement; }
		public void SetCptCompteNoFamilleClient(long Valeur) { Lier(LienCompta.FamilleClient, "no_familleclient", Valeur); }
		public void SetCptCompteNoFournisseur(long Valeur) { Lier(LienCompta.Fournisseur, "no_fournisseur", Valeur); }
		public void SetCptCompteNoMembre(long Valeur) { Lier(LienCompta.Membre, "no_membre", Valeur); }
		public void SetCptCompteNoGroupeTaxe(long? Valeur) { bool? acompte = Cpt_AcompteTVA; Lier(LienCompta.GroupeTaxe, "no_groupe_taxe", Valeur); Cpt_AcompteTVA = acompte; }
		public void SetCptCompteNoReglement(long Valeur) { Lier(LienCompta.Reglement, "reglement", Valeur); }

		/// <summary>
		/// Le compte est lié à des sous-familles
		/// </summary>
		public bool IsLienComptaRFS() { return GetCptCompteLien() == LienCompta.RFS && _SousFamilles.Count > 0; }

		/// <summary>
		/// Les sous-familles liées (no_classification)
		/// </summary>
		public List<string> GetSousFamilleS() { return new List<string>(_SousFamilles); }

		/// <summary>
		/// Lie le compte aux sous-familles (no_classification) ; elles sont écrites avec le compte
		/// </summary>
		/// <param name="ctx">Non utilisé : les liens sont écrits par Enregistrer</param>
		public void SetCptLienComptaRFS(ContexteMetier ctx, List<string> SousFamilles)
		{
			Lier(LienCompta.RFS, "rfs", null);
			// The list is copied, so later changes by the caller do not reach the account. Null
			// gives no sub-family, which Verifier reports as error 5.
			_SousFamilles = new List<string>(SousFamilles ?? new List<string>());
			_SousFamillesModifiees = true;
			// Loaded accounts start false, so only an explicit RFS link with no sub-family fails
			// check 5.
			_SousFamillesDemandees = true;
		}
		private bool _SousFamillesDemandees;

		#endregion

		/// <summary>
		/// Erreurs : 1 libellé vide, 2 numéro de compte vide ou déjà pris au même niveau, 3 enregistrement lié inexistant,
		/// 4 société ou magasin inexistant, 5 aucune sous-famille liée
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetCptCompteLibelle().Trim() == "")
				Erreurs.Add(1);
			// IS NOT DISTINCT FROM lets a null company or shop match null, so numbers are unique
			// per level. The account's own key is excluded, so saving it again is not a duplicate.
			if (GetCptCompteCompte() == "" || ctx.Scalaire("SELECT 1 FROM cpt_compte WHERE compte = @p0 AND no_societe IS NOT DISTINCT FROM @p1 AND no_magasin IS NOT DISTINCT FROM @p2 AND no_cpt_compte <> @p3",
															 GetCptCompteCompte(), GetCptCompteNoSociete(), GetCptCompteNoMagasin(), Cle) != null)
				Erreurs.Add(2);
			// Each .Value is reached only after its Is… test proved the column set.
			if ((IsFamilleClient() && !Existe(ctx, "familleclient", "no_familleclient", GetCptCompteNoFamilleClient().Value)) ||
				(IsFournisseur() && !Existe(ctx, "fournisseur", "no_fournisseur", GetCptCompteNoFournisseur().Value)) ||
				(IsMembre() && !Existe(ctx, "membre", "no_membre", GetCptCompteNoMembre().Value)) ||
				(IsGroupeTaxe() && !Existe(ctx, "groupe_taxe", "no_groupe_taxe", GetCptCompteNoGroupeTaxe().Value)) ||
				(IsReglement() && !Existe(ctx, "reglement", "no_reglement", _NoReglement.Value)))
				Erreurs.Add(3);
			// Error 4 is raised when neither level is set to an existing company or shop.
			if (!(IsSociete() && Existe(ctx, "societe", "no_societe", GetCptCompteNoSociete().Value)) && !(IsMagasin() && Existe(ctx, "magasin", "no_magasin", GetCptCompteNoMagasin().Value)))
				Erreurs.Add(4);
			if (_SousFamillesDemandees && _SousFamilles.Count == 0)
				Erreurs.Add(5);
		}

		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			// The payment link is rewritten on every save (delete, then insert), so each account
			// keeps at most one 'M' row.
			ctx.Executer("DELETE FROM cpt_lie_mode_reglement WHERE no_compte_site = @p0 AND lien = 'M'", Cle);
			if (_NoReglement != null)
				ctx.Executer("INSERT INTO cpt_lie_mode_reglement (no_compte_site, no_mode_reglement, lien) VALUES (@p0, @p1, 'M')", Cle, _NoReglement.Value);
			if (_SousFamillesModifiees)
			{
				// Rows are rewritten only after a change. Distinct avoids duplicate rows, and
				// long.Parse throws on a non-numeric sub-family.
				ctx.Executer("DELETE FROM cpt_compte_classification WHERE no_cpt_compte = @p0", Cle);
				foreach (string no in _SousFamilles.Distinct())
					ctx.Executer("INSERT INTO cpt_compte_classification (no_cpt_compte, no_classification) VALUES (@p0, @p1)", Cle, long.Parse(no));
				_SousFamillesModifiees = false;
			}
		}

		public override void Supprimer(ContexteMetier ctx)
		{
			// Deletes every row of the key whatever its lien, unlike Enregistrer, which touches
			// only 'M'.
			ctx.Executer("DELETE FROM cpt_lie_mode_reglement WHERE no_compte_site = @p0", Cle);
			ctx.Executer("DELETE FROM cpt_compte_classification WHERE no_cpt_compte = @p0", Cle);
			base.Supprimer(ctx);
		}
	}
}
