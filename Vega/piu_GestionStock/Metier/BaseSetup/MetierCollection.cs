using System;
using System.Collections.Generic;
using LienSGBDM;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une collection (table collection) : son libellé, sa date de début, sa saison par défaut et sa période d'analyse
	/// </summary>
	public class MetierCollection : MetierLibelle
	{
		public MetierCollection(List<PluginMetier> PluginMetiers) : base("collection", "no_collection")
		{
		}

		public static MetierCollection LoadFromCollection(ContexteFrontEnd ctx, string NoCollection, List<PluginMetier> PluginMetiers)
		{
			return Charger(new MetierCollection(PluginMetiers), ctx, NoCollection);
		}

		public string GetCollectionLibelle() { return Libelle; }
		public void SetCollectionLibelle(string Valeur) { Libelle = Valeur; }

		public DateTime? GetCollectionDateDebut() { return Get<DateTime?>("date_debut"); }
		public void SetCollectionDateDebut(DateTime Valeur) { Set("date_debut", Valeur.Date); }

		public long? NoSaison { get { return Get<long?>("no_saison"); } set { Set("no_saison", value); } }
		public DateTime? AnalyseDateDebut { get { return Get<DateTime?>("analyse_date_debut"); } set { Set("analyse_date_debut", value); } }
		public DateTime? AnalyseDateFin { get { return Get<DateTime?>("analyse_date_fin"); } set { Set("analyse_date_fin", value); } }

		/// <summary>
		/// Le libellé et la date de début sont obligatoires ; l'analyse ne finit pas avant de commencer
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			base.Verifier(ctx, Erreurs);
			if (GetCollectionDateDebut() == null)
				Erreurs.Add((int)DataErreur.DateVide);
			if (AnalyseDateDebut > AnalyseDateFin)
				Erreurs.Add((int)DataErreur.ValeurChampSupérieur);
		}
	}
}
