using System;

namespace Listes
{
	/// <summary>
	/// Une liste vient d'être construite : ses lignes peuvent encore être retouchées
	/// </summary>
	public delegate void EventBrowse(object sender, EventBrowseArgs e);

	public class EventBrowseArgs : EventArgs
	{
		public EventBrowseArgs(BListViewItemCollection Items)
		{
			this.Items = Items;
		}

		/// <summary>
		/// Les lignes de la liste
		/// </summary>
		public BListViewItemCollection Items { get; private set; }
	}
}
