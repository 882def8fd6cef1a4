namespace Listes
{
	/// <summary>
	/// Paramètre de présentation d'une liste, désigné par son nom
	/// </summary>
	public abstract class BAbstractParameter
	{
		public string ElementName { get; set; }
	}
}
