using System;

namespace Listes
{
	/// <summary>
	/// Une liste va ouvrir sa saisie : Cancel à true l'en empêche
	/// </summary>
	public delegate void EventData(object sender, BrowseEventDataArgs e);

	/// <summary>
	/// Saisie qu'une liste s'apprête à ouvrir
	/// </summary>
	public class BrowseEventDataArgs : EventArgs
	{
		public bool Cancel { get; set; }
	}
}
