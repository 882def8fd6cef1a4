using System.Data;
using Listes;

namespace Browse
{
	/// <summary>
	/// Appelée pour chaque ligne lue par une liste : Reader est sur sa ligne, Item la ligne ajoutée (la dernière de items)
	/// </summary>
	public delegate void PTransformeGT(IDataReader Reader, int l, BrowseColumnHeader[] TmpTableColAdd, BListViewItemCollection items, BListViewItem Item);
}
