using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Fiche désignée par son libellé (colonne libelle), obligatoire : CheckData signale l'erreur 1 quand il est vide
	/// </summary>
	public abstract class MetierLibelle : CMetier
	{
		/// <summary>Le libellé est vide</summary>
		public const int ErrLibelle = 1;

		protected MetierLibelle(string Table, string ChampCle) : base(Table, ChampCle)
		{
		}

		protected string Libelle
		{
			get { return Get<string>("libelle"); }
			set { Set("libelle", value); }
		}

		/// <summary>
		/// Charge la fiche de la référence
		/// </summary>
		protected static T Charger<T>(T Metier, ContexteMetier ctx, string Reference) where T : MetierLibelle
		{
			Metier.Charger(ctx, Reference);
			return Metier;
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (Libelle.Trim() == "")
				Erreurs.Add(ErrLibelle);
		}
	}
}
