using System;

namespace VegaControl
{
	/// <summary>
	/// Bouton d'action d'une liste (Créer, Modifier, Supprimer, Cloner...)
	/// </summary>
	public interface IListBouton
	{
		bool Enabled { get; set; }
		event EventHandler Click;
	}
}
