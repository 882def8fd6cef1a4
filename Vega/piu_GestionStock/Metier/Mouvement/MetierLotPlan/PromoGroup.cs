using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.Mouvement.MetierLotPlan
{
	/// <summary>
	/// Un groupe de promotion (table promogroup) : sa remise (pourcentage, prix fixe ou remise sur un montant)
	/// et ses composants (PromoUnite), chacun une quantité d'articles choisis par un filtre
	/// </summary>
	public class PromoGroup : CMetier
	{
		private readonly List<PromoUnite> _Unites = new List<PromoUnite>();
		private readonly List<PromoUnite> _Supprimees = new List<PromoUnite>();

		public PromoGroup() : base("promogroup", "no_promogroup")
		{
		}

		public static PromoGroup LoadFromPromoGroup(ContexteMetier ctx, string Reference)
		{
			var res = new PromoGroup();
			res.Charger(ctx, Reference);
			ctx.Lire("SELECT * FROM promounite WHERE no_promogroup = @p0 ORDER BY no_promounite", r =>
			{
				var u = new PromoUnite(res);
				u.Remplir(r);
				res._Unites.Add(u);
			}, res.Cle);
			return res;
		}

		public long NoPromoGroup { get { return Cle; } }
		public string Libelle { get { return Get<string>("libelle"); } set { Set("libelle", value); } }
		public bool VteRFS { get { return Get<bool>("vterfs"); } set { Set("vterfs", value); } }
		public bool Solde { get { return Get<bool>("solde"); } set { Set("solde", value); } }
		public bool IsNonLimite { get { return Get<bool>("isnonlimite"); } set { Set("isnonlimite", value); } }
		public decimal Pourcentage { get { return Get<decimal>("pourcentage"); } set { Set("pourcentage", value); } }
		public bool IsFixe { get { return Get<bool>("isfixe"); } set { Set("isfixe", value); } }
		public decimal PvFixe { get { return Get<decimal>("pvfixe"); } set { Set("pvfixe", value); } }
		public bool IsDernier { get { return Get<bool>("isdernier"); } set { Set("isdernier", value); } }
		public bool IsRoundEuro { get { return Get<bool>("isroundeuro"); } set { Set("isroundeuro", value); } }
		public bool RemiseMontant { get { return Get<bool>("remisemontant"); } set { Set("remisemontant", value); } }
		public decimal MontantBase { get { return Get<decimal>("montantbase"); } set { Set("montantbase", value); } }
		public decimal MontantRemise { get { return Get<decimal>("montantremise"); } set { Set("montantremise", value); } }
		public bool Tousles { get { return Get<bool>("tousles"); } set { Set("tousles", value); } }

		/// <summary>
		/// Les composants du groupe : la liste elle-même, où la saisie ajoute ceux que crée AddPromoUnite
		/// </summary>
		public List<PromoUnite> GetPromoUnites()
		{
			return _Unites;
		}

		/// <summary>
		/// Un nouveau composant du groupe, d'un article, à ajouter à ses composants
		/// </summary>
		public PromoUnite AddPromoUnite()
		{
			return new PromoUnite(this) { Qte = 1 };
		}

		internal void Retirer(PromoUnite Unite)
		{
			_Unites.Remove(Unite);
			if (!Unite.IsCreation())
				_Supprimees.Add(Unite);
		}

		/// <summary>
		/// Les contrôles du groupe sont ceux de sa saisie (SaisiePormo.CheckData)
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
		}

		/// <summary>
		/// Écrit le groupe, ses composants, et supprime ceux qui ont été retirés
		/// </summary>
		public void Sauvegarde(ContexteMetier ctx)
		{
			Enregistrer(ctx);
			foreach (PromoUnite u in _Supprimees)
				u.Supprimer(ctx);
			_Supprimees.Clear();
			foreach (PromoUnite u in _Unites)
			{
				u.Rattacher(Cle);
				u.Enregistrer(ctx);
			}
		}
	}
}
