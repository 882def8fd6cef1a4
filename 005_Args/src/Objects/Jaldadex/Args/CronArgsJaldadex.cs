using System.Collections.Generic;
using NetworkLayer.Utilitaires;

namespace velleMex
{
	/// <summary>
	/// Arguments du tache cron Jaldadex
	/// </summary>
	public class CronArgsJaldadex: TemplateObjet.SerializableXml<CronArgsJaldadex>
	{
		/// <summary>
		/// URL serveur 
		/// </summary>
		public  VNWURL URL = new VNWURL();				
		/// <summary>
		/// Compression
		/// </summary>
		public  bool Compression;
		/// <summary>
		/// Clés de topologie
		/// </summary>
		public  string No_Param_Referencier = "";
		/// <summary>
		/// Nombre de jours en arrière 
		/// </summary>
		public  int NJour = 5;
		
		/// <summary>
		/// Téléobjet Natif pour importation des commande
		/// </summary>
		public  bool ExportCde;
		/// <summary>
		/// Pour importation des ventes
		/// </summary>
		public  bool ExportVente;	
		/// <summary>
		/// Pour importation des stock
		/// </summary>
		public  bool ExportStock;
		/// <summary>
		/// Pour importation des reste a livrer
		/// </summary>
		
		public  bool ExportReste;
		/// <summary>
		/// Pour importation en mode compta
		/// </summary>
		public  bool Compta;
		/// <summary>
		/// Liste des magasins du fichiers DT41.DAT
		/// </summary>		
		public  List<string> ListMagasin;
		/// <summary>
		/// Pour importation en mode Migration
		/// </summary>
		public  bool ExportMigrate = false;		
		/// <summary>
		/// Mail à envoyer rapport
		/// </summary>			
		public  string EmailAddress = "";
		/// <summary>
		/// Sujet du mail à envoyer
		/// </summary>			
		public  string EmailSubject = "";
	}	
}
