using IOLicence;

namespace RepGestionBase
{
	/// <summary>
	/// Démon de réplication qui exécute les tâches planifiées : sa configuration et sa licence
	/// </summary>
	public class ReplicationDaemon
	{
		public ReplicationDaemon(ReplicationDaemonConfig Config, Licence Licence)
		{
			this.Config = Config;
			this.Licence = Licence;
		}

		public ReplicationDaemonConfig Config { get; private set; }
		public Licence Licence { get; private set; }
	}
}
