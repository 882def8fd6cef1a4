using System.Collections;
using System.Collections.Generic;

namespace Listes
{
	/// <summary>
	/// Les lignes d'une liste, dans leur ordre : celles affichées par une BListView, ou une suite tenue à part
	/// </summary>
	public class BListViewItemCollection : IEnumerable<BListViewItem>
	{
		private readonly IList _Lignes;

		public BListViewItemCollection() : this(new List<BListViewItem>())
		{
		}

		internal BListViewItemCollection(IList Lignes)
		{
			_Lignes = Lignes;
		}

		public int Count { get { return _Lignes.Count; } }

		public BListViewItem this[int Index] { get { return (BListViewItem)_Lignes[Index]; } }

		public void Add(BListViewItem Ligne)
		{
			_Lignes.Add(Ligne);
		}

		public void AddRange(IEnumerable<BListViewItem> Lignes)
		{
			foreach (BListViewItem l in Lignes)
				_Lignes.Add(l);
		}

		public void Clear()
		{
			_Lignes.Clear();
		}

		public IEnumerator<BListViewItem> GetEnumerator()
		{
			foreach (BListViewItem l in _Lignes)
				yield return l;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
