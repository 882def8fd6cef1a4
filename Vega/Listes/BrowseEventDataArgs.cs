using System;

namespace Listes
{
	/// <summary>
	/// Une liste va créer, modifier, supprimer ou sélectionner un enregistrement
	/// </summary>
	public delegate void EventData(object sender, BrowseEventDataArgs e);

	/// <summary>
	/// BrowseContext est remis à la fenêtre de saisie ouverte par la liste
	/// </summary>
	public class BrowseEventDataArgs : EventArgs
	{
		public object BrowseContext { get; set; }
	}
}
