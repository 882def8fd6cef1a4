namespace Listes
{
	/// <summary>
	/// Contrôle de saisie d'une cellule de liste : Donnee est la valeur saisie
	/// </summary>
	public interface IControlSaisie
	{
		object Donnee { get; set; }
	}
}
