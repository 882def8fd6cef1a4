/*
 * Registers the mailing module with the plugin host under the name Mailing, adding two entries
 * under the translated clients menu, each tied to a form type and the rights it requires.
 */
using PlugIns;
using IOLicence;
using LoadResources;
using AvForm;

namespace Mailing
{
	public class PlugInfos : Plugin
	{
		#region Override

		protected override string GetName() { return "Mailing"; }

		protected override PluginEntry[] GetEntries()
		{
			string titre = LoadPack.Translate("&Clients") + "|";
			return new PluginEntry[] 
			{
				new VFormPluginEntry("", titre + LoadPack.Translate("CRM / &Publipostage / Mailing / Campagne"), "", typeof(ListePublipostage), CSTRights.Mailing_Mailing_Liste, CSTRights.Mailing_Campagne_Envoyee),
				new VFormPluginEntry("", titre + LoadPack.Translate("&Gestion des SMS"), "", typeof(Mailing.InformationSMS), CSTRights.Mailing_Campagne_SMS),
			};
		}

		#endregion Override
	}
}
