namespace RepMetier
{
	/// <summary>
	/// Extension d'un objet métier apportée par un composant de sa fiche (IPluginMetier) ;
	/// l'objet métier la reçoit à sa création
	/// </summary>
	public abstract class PluginMetier
	{
	}
}
