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

		/// <summary>
		/// L'abonné annule l'action de la liste, après l'avoir faite lui-même
		/// </summary>
		public bool Cancel { get; set; }
	}
}
