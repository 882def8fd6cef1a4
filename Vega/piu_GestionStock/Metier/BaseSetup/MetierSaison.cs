/*
 * Maps a season row of table saison onto MetierLibelle. LoadFromSaison builds an empty instance
 * and fills it through the inherited Charger, and the label accessors forward to Libelle.
 */
using System.Collections.Generic;
using LienSGBDM;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une saison (table saison)
	/// </summary>
	public class MetierSaison : MetierLibelle
	{
		public MetierSaison() : base("saison", "no_saison")
		{
		}

		public static MetierSaison LoadFromSaison(ContexteFrontEnd ctx, string NoSaison, List<PluginMetier> PluginMetiers)
		{
			return Charger(new MetierSaison(), ctx, NoSaison);
		}

		public string GetSaisonLibelle() { return Libelle; }
		public void SetSaisonLibelle(string Valeur) { Libelle = Valeur; }
	}
}
