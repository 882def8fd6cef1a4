using NetworkLayer.Utilitaires;

namespace RepGestionBase
{
	/// <summary>
	/// Configuration du démon de réplication
	/// </summary>
	public class ReplicationDaemonConfig
	{
		/// <summary>
		/// Dossier temporaire des tâches, terminé par un séparateur
		/// </summary>
		public string TmpExePath { get; set; } = "";

		/// <summary>
		/// Zone de travail du démon (archives)
		/// </summary>
		public string ZonePath { get; set; } = "";

		/// <summary>
		/// Proxy des connexions sortantes ; sans hôte, aucun
		/// </summary>
		public VNWURL Proxy { get; set; } = new VNWURL();
	}
}
