namespace ImpressionDirect
{
	/// <summary>
	/// Les périphériques d'impression directe : le port des tickets
	/// </summary>
	public class OptionsIDirect
	{
		public PortTicket PortTicket { get; } = new PortTicket();
	}
}
