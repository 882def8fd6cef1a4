namespace Parametre
{
	/// <summary>
	/// Réglages globaux du programme
	/// </summary>
	public static class Params
	{
		/// <summary>
		/// Les fenêtres sont ouvertes par un concepteur de fenêtres et non par le programme
		/// </summary>
		public static bool DesignMode { get; set; }
	}
}
