namespace RepGestionSQL.Utilitaire
{
	/// <summary>
	/// Statut d'une ligne de vente
	/// </summary>
	public enum StatutVte
	{
		Normale = 0,
	}
}
