namespace RepGestionBase.Replication
{
	/// <summary>
	/// État de quarantaine d'une ligne répliquée
	/// </summary>
	public enum TypeQuarantaine
	{
		/// <summary>La ligne n'est pas en quarantaine</summary>
		NonDefini = 0,
		/// <summary>La ligne est retirée : elle ne compte plus, mais reste pour la réplication</summary>
		Supprimee = 1,
	}
}
