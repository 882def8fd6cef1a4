namespace RepClient
{
	/// <summary>
	/// Réponse du réplicateur à une instruction
	/// </summary>
	public class RepMessage
	{
		public RepMessage(CST_ANSWER AnswerCode, string Message)
		{
			this.AnswerCode = AnswerCode;
			this.Message = Message;
		}

		public CST_ANSWER AnswerCode { get; private set; }

		/// <summary>Texte de l'erreur, vide si l'opération a été faite</summary>
		public string Message { get; private set; }
	}
}
