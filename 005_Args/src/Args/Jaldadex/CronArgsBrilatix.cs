using NetworkLayer.Utilitaires;

namespace velleMex
{
	/// <summary>
	/// Arguments du cron Brilatix
	/// </summary>
	public class CronArgsBrilatix: TemplateObjet.SerializableXml<CronArgsBrilatix>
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
		/// Supprimer les fichiers source sur le serveur Externe
		/// </summary>
		public  bool DeleteServeur;
		/// <summary>
		/// Pas de re téléchargement
		/// </summary>
		public  bool NonReTelechargement;
		/// <summary>
		/// Archivage
		/// </summary>
		public  bool Archive;
		/// <summary>
		/// Mail à envoyer rapport
		/// </summary>			
		public  string EmailAddress = "";
		/// <summary>
		/// Sujet du mail à envoyer
		/// </summary>			
		public  string EmailSubject = "";
		/// <summary>
		/// Destination du fichier d'export
		/// </summary>
		public  string CheminFichier = "";
		/// <summary>
		/// Liste des codes
		/// </summary>
		public  string ListCode = "";
	}
	
}
