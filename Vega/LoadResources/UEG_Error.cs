namespace LoadResources
{
	/// <summary>
	/// Erreur de saisie : un message numéroté de la ressource, rempli de ses arguments
	/// </summary>
	public class UEG_Error
	{
		public UEG_Error(int IdMessage, params object[] Args)
		{
			Message = Args.Length == 0 ? LoadPack.Message(IdMessage) : string.Format(LoadPack.Message(IdMessage), Args);
		}

		public string Message { get; private set; }
	}
}
