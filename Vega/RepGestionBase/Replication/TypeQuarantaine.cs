namespace RepGestionBase.Replication
{
	/// <summary>
	/// État de quarantaine d'une ligne répliquée
	/// </summary>
	public enum TypeQuarantaine
	{
		/// <summary>La ligne n'est pas en quarantaine</summary>
		NonDefini = 0,
	}
}
