using PlugIns;
using LoadResources;
using IOLicence;
using velleMex;

namespace velleMex
{
	/// <summary>
	/// Déclaration du plugin de conversion
	/// </summary>
	public class PlugInfos : Plugin
	{
		/// <summary>
		/// Charge les options du plugin
		/// </summary>
		/// <param name="Params">Parametres optionels de la DLL</param>
		public override void SetParamsList(TemplateObjet.ParamsControl.ParamsSet Params)
		{
			base.SetParamsList(Params);   
		}
		/// <summary>
		/// Nom du plugin
		/// </summary>
		/// <returns>Nom du plugin</returns>
		protected override string GetName() 
		{			
			return "ralrifen-JaldadexGeneral";
		}
		/// <summary>
		/// Liste des entrées du plugin
		/// </summary>
		/// <returns>Entrées du plugin</returns>
		protected override PluginEntry[] GetEntries() 
		{ 	
			// Exposes one cron task, TacheBrilatix, whose argument type is named by a string. The
			// four rights are OR-combined into a single CSTRights value inside a one-element
			// array.
			return new PluginEntry[] {
				new PluginCronTache(LoadPack.Translate("Brilatix"),typeof(TacheBrilatix),"Jaldadex.ArgsBrilatix, Jaldadex", LoadPack.Translate("Import - Export/Conversion"), 
				new CSTRights[] { CSTRights.DOS | CSTRights.DOS_AutomateExport | CSTRights.DOS_AutomateImport | CSTRights.DOS_FileManager }),
			};					
		}
		
	}
}
