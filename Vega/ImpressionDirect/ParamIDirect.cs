namespace ImpressionDirect
{
	/// <summary>
	/// Réglages de l'impression directe du poste
	/// </summary>
	public static class ParamIDirect
	{
		/// <summary>
		/// Les périphériques d'impression du poste
		/// </summary>
		public static OptionsIDirect OptionIDirect { get; } = new OptionsIDirect();
	}
}
