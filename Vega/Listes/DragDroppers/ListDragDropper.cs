using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Listes.DragDroppers
{
	/// <summary>
	/// Déplacement des lignes d'une liste par glisser-déposer ; DragDropCompletedSuccessfully est levé après chaque déplacement
	/// </summary>
	public class ListDragDropper : Component
	{
		/// <summary>
		/// Listes d'où les lignes peuvent venir
		/// </summary>
		public enum RestrictMode
		{
			/// <summary>La liste elle-même</summary>
			SameList,
		}

		private ListView _Liste;

		public ListDragDropper()
		{
		}

		public ListDragDropper(IContainer Container)
		{
			Container.Add(this);
		}

		public RestrictMode Restriction { get; set; }

		public event DragEventHandler DragDropCompletedSuccessfully;

		/// <summary>
		/// La liste dont les lignes se déplacent
		/// </summary>
		public ListView ParentListView
		{
			get { return _Liste; }
			set
			{
				if (_Liste != null)
				{
					_Liste.ItemDrag -= Liste_ItemDrag;
					_Liste.DragOver -= Liste_DragOver;
					_Liste.DragDrop -= Liste_DragDrop;
				}
				_Liste = value;
				if (_Liste != null)
				{
					_Liste.AllowDrop = true;
					_Liste.ItemDrag += Liste_ItemDrag;
					_Liste.DragOver += Liste_DragOver;
					_Liste.DragDrop += Liste_DragDrop;
				}
			}
		}

		private void Liste_ItemDrag(object sender, ItemDragEventArgs e)
		{
			_Liste.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void Liste_DragOver(object sender, DragEventArgs e)
		{
			var ligne = e.Data.GetData(typeof(BListViewItem)) as ListViewItem ?? e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
			e.Effect = ligne != null && ligne.ListView == _Liste ? DragDropEffects.Move : DragDropEffects.None;
		}

		private void Liste_DragDrop(object sender, DragEventArgs e)
		{
			var ligne = e.Data.GetData(typeof(BListViewItem)) as ListViewItem ?? e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
			if (ligne == null || ligne.ListView != _Liste)
				return;
			Point p = _Liste.PointToClient(new Point(e.X, e.Y));
			ListViewItem cible = _Liste.GetItemAt(p.X, p.Y);
			int rang = cible == null ? _Liste.Items.Count - 1 : cible.Index;
			_Liste.Items.Remove(ligne);
			_Liste.Items.Insert(System.Math.Min(rang, _Liste.Items.Count), ligne);
			if (DragDropCompletedSuccessfully != null)
				DragDropCompletedSuccessfully(this, e);
		}
	}
}
