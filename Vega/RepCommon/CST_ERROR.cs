namespace RepCommon
{
	/// <summary>
	/// Erreurs des échanges avec le réplicateur ; leur texte est le message du même nom
	/// </summary>
	public enum CST_ERROR
	{
		/// <summary>Le flux lu n'a pas un format connu</summary>
		ERR_UNKNOW_STREAM_FORMAT = 1,
	}
}
