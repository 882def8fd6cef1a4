using System.Collections.Generic;

namespace RepMetier
{
	/// <summary>
	/// Composant (onglet d'une fiche) qui apporte des extensions à l'objet métier de la fiche
	/// </summary>
	public interface IPluginMetier
	{
		List<PluginMetier> PluginMetiers { get; }
	}
}
