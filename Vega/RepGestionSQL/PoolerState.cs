using System;
using System.Threading;

namespace RepGestionSQL
{
	/// <summary>
	/// État du mécanisme de connexion à la base
	/// </summary>
	[Flags]
	public enum PoolerState
	{
		Initing = 0,
		Offline = 1,
		Hardware = 2,
		UpdatingSGBDM = 4,
		ConversionError = 8,
	}

	/// <summary>
	/// Raison d'un accès exclusif à la base
	/// </summary>
	public enum SqlMaintenanceOperation
	{
		Null = 0,
	}

	/// <summary>
	/// Accès exclusif à la base obtenu par un fil d'exécution
	/// </summary>
	public class SqlAccessLockContext
	{
		public SqlAccessLockContext(SqlMaintenanceOperation Reason, string Explain)
		{
			LockReason = Reason;
			this.Explain = Explain;
			LockingThread = Thread.CurrentThread;
		}

		public Thread LockingThread { get; private set; }
		public SqlMaintenanceOperation LockReason { get; private set; }
		public string Explain { get; private set; }

		/// <summary>
		/// Avancement de l'opération en pourcentage
		/// </summary>
		public int LockProgress { get; set; }
	}
}
