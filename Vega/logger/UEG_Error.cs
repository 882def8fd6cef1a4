namespace logger
{
	/// <summary>
	/// Erreur connue : son numéro de message et son texte
	/// </summary>
	public class UEG_Error
	{
		public UEG_Error(int IdErr, string Message)
		{
			this.IdErr = IdErr;
			this.Message = Message;
		}

		public int IdErr { get; private set; }
		public string Message { get; private set; }
	}
}
