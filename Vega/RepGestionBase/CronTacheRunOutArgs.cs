namespace RepGestionBase
{
	/// <summary>
	/// Résultat d'une exécution de tâche planifiée
	/// </summary>
	public class CronTacheRunOutArgs
	{
		/// <summary>
		/// L'exécution s'est terminée en erreur
		/// </summary>
		public bool IsError { get; set; }

		/// <summary>
		/// Message de résultat, lien vers le journal compris
		/// </summary>
		public string Message { get; set; } = "";
	}
}
