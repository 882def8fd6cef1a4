using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// Les lignes d'une BListView, tenues en même temps que celles de la liste affichée
	/// </summary>
	public class BListViewItemCollection : ArrayList
	{
		private readonly ListView _Liste;

		public BListViewItemCollection(ListView Liste)
		{
			_Liste = Liste;
		}

		public new BListViewItem this[int Index] { get { return (BListViewItem)base[Index]; } }

		public override int Add(object value)
		{
			_Liste.Items.Add((ListViewItem)value);
			return base.Add(value);
		}

		public override void AddRange(ICollection c)
		{
			_Liste.Items.AddRange(c.Cast<ListViewItem>().ToArray());
			base.AddRange(c);
		}

		public override void Clear()
		{
			_Liste.Items.Clear();
			base.Clear();
		}
	}
}
