using System;
using System.Collections.Generic;

namespace Listes
{
	/// <summary>
	/// Les lignes dont une case vient d'être cochée ou décochée
	/// </summary>
	public class EventArgsCheckBox : EventArgs
	{
		public EventArgsCheckBox(IEnumerable<BListViewItem> Items)
		{
			this.Items = Items;
		}

		public IEnumerable<BListViewItem> Items { get; private set; }
	}
}
