namespace ImpressionDirect
{
	/// <summary>
	/// Les périphériques d'impression directe du poste
	/// </summary>
	public class OptionsIDirect
	{
		/// <summary>
		/// La carte de fidélité d'un nouveau client s'imprime sur l'imprimante de cartes (Eltron) dès sa création
		/// </summary>
		public bool EltronAutoCli { get; set; }

		/// <summary>
		/// Le port des tickets
		/// </summary>
		public PortTicket PortTicket { get; } = new PortTicket();
	}
}
