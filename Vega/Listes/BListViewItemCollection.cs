using System.Collections.Generic;

namespace Listes
{
	/// <summary>
	/// Les lignes d'une liste, dans leur ordre
	/// </summary>
	public class BListViewItemCollection : List<BListViewItem>
	{
	}
}
