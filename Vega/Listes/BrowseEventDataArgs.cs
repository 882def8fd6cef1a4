using System;

namespace Listes
{
	/// <summary>
	/// Action demandée à une liste (création, suppression) : l'abonné l'annule par Cancel, après l'avoir faite lui-même
	/// </summary>
	public class BrowseEventDataArgs : EventArgs
	{
		public bool Cancel { get; set; }
	}

	public delegate void EventData(object sender, BrowseEventDataArgs e);
}
