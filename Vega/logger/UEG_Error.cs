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

		/// <summary>
		/// Erreur dont le texte est le message IdErr complété des valeurs
		/// </summary>
		public UEG_Error(int IdErr, params object[] Valeurs) : this(IdErr, string.Format(LoadResources.LoadPack.Message(IdErr), Valeurs))
		{
		}

		public int IdErr { get; private set; }
		public string Message { get; private set; }
	}
}
