namespace RepClient
{
	/// <summary>
	/// Réponses du réplicateur
	/// </summary>
	public enum CST_ANSWER
	{
		/// <summary>L'opération a été faite</summary>
		ANSW_OPERATION_OK = 0,
		/// <summary>L'opération a échoué</summary>
		ANSW_OPERATION_ERROR = 1,
	}
}
