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

		/// <summary>
		/// Trace à écrire dans le journal quand le droit sera utilisé (VBVerrouNext.Autorisation)
		/// </summary>
		public UMsgLogCSTRights(logger.ULog Journal)
		{
			this.Journal = Journal;
		}

		/// <summary>
		/// Le journal de la trace
		/// </summary>
		public logger.ULog Journal { get; private set; }

		/// <summary>
		/// Le droit a été utilisé : la trace est écrite dans son journal
		/// </summary>
		public void Tracer(CSTRights Droit, string Message)
		{
			this.Droit = Droit;
			this.Message = Message;
			if (Journal != null)
				Journal.Info(Message);
		}

		public CSTRights Droit { get; private set; }
		public string Message { get; private set; }
	}
}
