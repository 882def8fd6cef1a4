using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.Mouvement.MetierLotPlan
{
	/// <summary>
	/// Un composant d'un groupe de promotion (table promounite) : une quantité d'articles, choisis par un filtre
	/// d'extraction sur les déclinaisons de modèles (FiltreXML)
	/// </summary>
	public class PromoUnite : CMetier
	{
		private readonly PromoGroup _Groupe;

		internal PromoUnite(PromoGroup Groupe) : base("promounite", "no_promounite")
		{
			_Groupe = Groupe;
		}

		public int Qte { get { return Get<int>("qte"); } set { Set("qte", value); } }

		public string FiltreXML { get { return Get<string>("filtrexml"); } set { Set("filtrexml", value); } }

		/// <summary>
		/// Retire le composant de son groupe ; il est supprimé à l'écriture du groupe
		/// </summary>
		public void Delete()
		{
			_Groupe.Retirer(this);
		}

		internal void Rattacher(long NoPromoGroup)
		{
			Set("no_promogroup", NoPromoGroup);
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
		}
	}
}
