/*
 * Registers the Clients plugin with one entry. The entry's two translated labels are joined by a
 * bar, and the entry opens the ListeClients form.
 */
using PlugIns;
using LoadResources;
using AvForm;

namespace Clients
{
	public class PlugInfos : Plugin
	{
		protected override string GetName() { return "Clients"; }

		protected override PluginEntry[] GetEntries()
		{
			return new PluginEntry[]
			{
				new VFormPluginEntry("", LoadPack.Translate("&Clients") + "|" + LoadPack.Translate("&Fiches clients"), "", typeof(ListeClients)),
			};
		}
	}
}
