using System.Collections.Generic;
using NetworkLayer.Utilitaires;

namespace velleMex
{
	/// <summary>
	/// Arguments du cron Comarch
	/// </summary>
	public class CronArgsComarch: TemplateObjet.SerializableXml<CronArgsComarch>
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
		/// Clé de topologie REG99
		/// </summary>
		public  string No_Param_Referencier1 = "";
		/// <summary>
		/// Clé de topologie SETUP
		/// </summary>
		public  string No_Param_Referencier2 = "";
		/// <summary>
		/// Téléobjet Natif pour importation des commande
		/// </summary>
		public  bool ExportCde;
		/// <summary>
		/// Pour importation des commande 
		/// </summary>
		public  bool TempList ;		
		/// <summary>
		/// Liste des magasins du fichiers DT41.DAT
		/// </summary>		
		public  List<string> ListMagasin = new List<string>();
		/// <summary>
		/// Mail à envoyer rapport
		/// </summary>			
		public  string EmailAddress = "";
		/// <summary>
		/// Sujet du mail à envoyer
		/// </summary>			
		public  string EmailSubject = "";
		/// <summary>
		/// URL serveur 2 FTP 2
		/// </summary>						
		public  VNWURL URL2 = new VNWURL();
		/// <summary>
		/// Mail à envoyer le fichier PL_Clients
		/// </summary>			
		public  string EmailAddress2 = "";
		/// <summary>
		/// Pas de re téléchargement
		/// </summary>
		public  bool NonReTelechargement = true;
		/// <summary>
		/// Exporter les fichiers en format comarch
		/// </summary>
		public  bool Exportation = true;		
	}	
}
