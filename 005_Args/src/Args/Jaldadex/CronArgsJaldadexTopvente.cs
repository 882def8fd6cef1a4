using NetworkLayer.Utilitaires;

namespace velleMex
{
	/// <summary>
	/// Arguments du cron Jaldadex TopVente
	/// </summary>
	public class CronArgsJaldadexTopVente: TemplateObjet.SerializableXml<CronArgsJaldadexTopVente>
	{
		/// <summary>
		/// URL serveur 
		/// </summary>
		public  VNWURL URL = new VNWURL();				
		/// <summary>
		/// URL2 serveur 
		/// </summary>
		public  VNWURL URL2 = new VNWURL();		
	}	
}
