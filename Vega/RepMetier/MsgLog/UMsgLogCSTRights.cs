using IOLicence;

namespace RepMetier.MsgLog
{
	/// <summary>
	/// Trace de l'usage d'un droit : la modification qu'il a permise
	/// </summary>
	public class UMsgLogCSTRights
	{
		public UMsgLogCSTRights(CSTRights Droit, string Message)
		{
			this.Droit = Droit;
			this.Message = Message;
		}

		public CSTRights Droit { get; private set; }
		public string Message { get; private set; }
	}
}
