using IOLicence;

namespace RepGestionBase
{
	/// <summary>
	/// Le démon du serveur de réplication, qui porte les services qu'il héberge (API REST, tâches planifiées) :
	/// sa configuration et sa licence
	/// </summary>
	public class ReplicationDaemon
	{
		public ReplicationDaemon() : this(new ReplicationDaemonConfig(), new Licence())
		{
		}

		public ReplicationDaemon(ReplicationDaemonConfig Config, Licence Licence)
		{
			this.Config = Config;
			this.Licence = Licence;
		}

		public ReplicationDaemonConfig Config { get; private set; }
		public Licence Licence { get; private set; }
	}
}
