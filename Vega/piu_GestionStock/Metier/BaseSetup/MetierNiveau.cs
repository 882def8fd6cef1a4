using System.Collections.Generic;
using LienSGBDM;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un niveau de classement des articles, de 1 à 4 (tables niveau1 à niveau4)
	/// </summary>
	public class MetierNiveau : MetierLibelle
	{
		public MetierNiveau(List<PluginMetier> PluginMetiers, byte NumeroNiveau) : base("niveau" + NumeroNiveau, "no_niveau" + NumeroNiveau)
		{
		}

		public static MetierNiveau LoadFromNiveau(ContexteFrontEnd ctx, byte NumeroNiveau, string NoNiveau, List<PluginMetier> PluginMetiers)
		{
			return Charger(new MetierNiveau(PluginMetiers, NumeroNiveau), ctx, NoNiveau);
		}

		public string GetNiveauLibelle() { return Libelle; }
		public void SetNiveauLibelle(string Valeur) { Libelle = Valeur; }
	}
}
