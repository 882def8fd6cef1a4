/*
 * Plugin entry of the sales library, offering three windows under one Ventes menu path.
 */
using PlugIns;
using LoadResources;
using AvForm;

namespace GestionVte
{
	//Point d'entrée de la librairie GestionVte dans VEGABoite : les fenêtres des ventes
	public class PlugInfos : Plugin
	{
		#region Override

		protected override string GetName() { return "GestionVte"; }

		protected override PluginEntry[] GetEntries()
		{
			// Each entry title starts with the translated Ventes text and "|", for example
			// "&Ventes|&Bons".
			string titre = LoadPack.Translate("&Ventes") + "|";
			return new PluginEntry[]
			{
				new VFormPluginEntry("", titre + LoadPack.Translate("&Bons"), "", typeof(Bons.ListeBons)),
				new VFormPluginEntry("", titre + LoadPack.Translate("&Groupes de promotions"), "", typeof(Lot.GestionPromo.ListePromoGroup)),
				new VFormPluginEntry("", titre + LoadPack.Translate("&Plans de soldes ou de promotions"), "", typeof(Solde.ListeSoldes)),
			};
		}

		#endregion Override
	}
}
