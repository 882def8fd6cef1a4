using System;

namespace Listes
{
	/// <summary>
	/// Une liste vient d'être construite
	/// </summary>
	public delegate void EventBrowse(object sender, EventBrowseArgs e);

	public class EventBrowseArgs : EventArgs
	{
	}
}
