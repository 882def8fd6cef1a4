using System;

namespace RepGestionBase
{
	/// <summary>
	/// Tâche planifiée du réplicateur, lancée par son démon avec ses arguments XML
	/// </summary>
	public abstract class CronTache
	{
		/// <summary>
		/// Date de la dernière exécution sans erreur ; une tâche qui n'a jamais réussi est datée du 1er janvier 1900
		/// </summary>
		public DateTime LastExecutionWithoutError { get; set; } = new DateTime(1900, 1, 1);

		/// <summary>
		/// La tâche écrit des CSV dans le dossier temporaire du démon
		/// </summary>
		public bool TmpCSV { get; protected set; }

		/// <summary>
		/// Charge les arguments de la tâche depuis leur XML
		/// </summary>
		public abstract void LoadArgs(string Xml);

		/// <summary>
		/// Travail de la tâche
		/// </summary>
		protected abstract void Run(ContexteReplicateur ctx, CronTacheRunOutArgs OutArgs);

		/// <summary>
		/// Exécute la tâche une fois ; une exception qui s'en échappe la met en erreur
		/// </summary>
		public CronTacheRunOutArgs Execute(ContexteReplicateur ctx)
		{
			var res = new CronTacheRunOutArgs();
			try
			{
				Run(ctx, res);
			}
			catch (Exception ex)
			{
				ctx.Logs.Warning(ex);
				res.IsError = true;
				res.Message += ex.Message;
			}
			if (!res.IsError)
				LastExecutionWithoutError = DateTime.Now;
			return res;
		}
	}
}
