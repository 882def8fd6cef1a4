/*
 * Reads and edits a keyword group row in table groupetheme; the label, its accessors and the check
 * that rejects an empty label all come from MetierLibelle.
 */
using System.Collections.Generic;
using LienSGBDM;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un groupe de mots clés (table groupetheme)
	/// </summary>
	public class MetierGroupeMotCle : MetierLibelle
	{
		public MetierGroupeMotCle(List<PluginMetier> PluginMetiers) : base("groupetheme", "no_groupetheme")
		{
		}

		public static MetierGroupeMotCle LoadFromGroupeMotCle(ContexteFrontEnd ctx, string NoGroupe, List<PluginMetier> PluginMetiers)
		{
			// Charger loads the row for NoGroupe into the new instance and returns that same
			// instance, typed as MetierGroupeMotCle.
			return Charger(new MetierGroupeMotCle(PluginMetiers), ctx, NoGroupe);
		}

		public string GetGroupeMotCleLibelle() { return Libelle; }
		public void SetGroupeMotCleLibelle(string Valeur) { Libelle = Valeur; }
	}
}
