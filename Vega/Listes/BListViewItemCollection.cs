using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// Les lignes d'une liste
	/// </summary>
	public class BListViewItemCollection : IEnumerable<BListViewItem>
	{
		private readonly ListView.ListViewItemCollection _Lignes;

		public BListViewItemCollection(ListView.ListViewItemCollection Lignes)
		{
			_Lignes = Lignes;
		}

		public int Count { get { return _Lignes.Count; } }

		/// <summary>
		/// La ligne de rang Index (null si elle n'a pas été remplie valeur par valeur)
		/// </summary>
		public BListViewItem this[int Index] { get { return _Lignes[Index] as BListViewItem; } }

		public void Add(ListViewItem Ligne)
		{
			_Lignes.Add(Ligne);
		}

		public void AddRange(ListViewItem[] Lignes)
		{
			_Lignes.AddRange(Lignes);
		}

		public void RemoveAt(int Index)
		{
			_Lignes.RemoveAt(Index);
		}

		public void Clear()
		{
			_Lignes.Clear();
		}

		public IEnumerator<BListViewItem> GetEnumerator()
		{
			return _Lignes.OfType<BListViewItem>().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
