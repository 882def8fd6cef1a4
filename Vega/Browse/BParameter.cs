using Listes;

namespace Browse
{
	/// <summary>
	/// Paramètre de présentation d'une liste et sa valeur
	/// </summary>
	public class BParameter : BAbstractParameter
	{
		public object Valeur { get; set; }
	}
}
