namespace RepGestionBase
{
	/// <summary>
	/// Le démon du serveur de réplication, qui porte les services qu'il héberge (API REST, tâches planifiées)
	/// </summary>
	public class ReplicationDaemon
	{
	}
}
