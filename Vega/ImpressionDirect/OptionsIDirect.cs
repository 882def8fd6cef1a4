namespace ImpressionDirect
{
	/// <summary>
	/// Les périphériques d'impression directe du poste
	/// </summary>
	public class OptionsIDirect
	{
		/// <summary>
		/// La carte de fidélité d'un nouveau client s'imprime sur l'imprimante de cartes (Eltron) dès sa création,
		/// quand le réglage VEGA_ELTRON_AUTOCLI du poste vaut 1
		/// </summary>
		public bool EltronAutoCli { get { return System.Environment.GetEnvironmentVariable("VEGA_ELTRON_AUTOCLI") == "1"; } }

		/// <summary>
		/// Le port des tickets
		/// </summary>
		public PortTicket PortTicket { get; } = new PortTicket();
	}
}
