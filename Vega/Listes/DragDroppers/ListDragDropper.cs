using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Listes.DragDroppers
{
	/// <summary>
	/// Déplacement des lignes d'une liste à la souris : la ligne glissée prend la place de celle où elle est lâchée,
	/// puis EvApresSwap le signale
	/// </summary>
	public class ListDragDropper : Component
	{
		/// <summary>
		/// Ce qui se déplace
		/// </summary>
		public enum RestrictMode
		{
			/// <summary>Des lignes entières</summary>
			Ligne,
			/// <summary>Des lignes de la liste elle-même</summary>
			SameList = Ligne,
		}

		private BListView _Liste;

		public RestrictMode Restriction { get; set; }

		/// <summary>
		/// Des lignes ont changé de place
		/// </summary>
		public event EventHandler<SwapEventArgs> EvApresSwap;

		/// <summary>
		/// Une ligne lâchée a pris sa nouvelle place
		/// </summary>
		public event DragEventHandler DragDropCompletedSuccessfully;

		/// <summary>
		/// La liste dont les lignes se déplacent ; null arrête les déplacements
		/// </summary>
		public BListView ParentListView
		{
			get { return _Liste; }
			set
			{
				if (_Liste != null)
				{
					_Liste.AllowDrop = false;
					_Liste.ItemDrag -= Glisser;
					_Liste.DragOver -= Survoler;
					_Liste.DragDrop -= Lacher;
				}
				_Liste = value;
				if (_Liste != null)
				{
					_Liste.AllowDrop = true;
					_Liste.ItemDrag += Glisser;
					_Liste.DragOver += Survoler;
					_Liste.DragDrop += Lacher;
				}
			}
		}

		private void Glisser(object sender, ItemDragEventArgs e)
		{
			_Liste.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void Survoler(object sender, DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(typeof(BListViewItem)) || e.Data.GetDataPresent(typeof(ListViewItem)) ? DragDropEffects.Move : DragDropEffects.None;
		}

		private void Lacher(object sender, DragEventArgs e)
		{
			var ligne = (ListViewItem)(e.Data.GetData(typeof(BListViewItem)) ?? e.Data.GetData(typeof(ListViewItem)));
			ListViewItem cible = _Liste.GetItemAt(0, _Liste.PointToClient(new Point(e.X, e.Y)).Y);
			if (ligne == null || cible == null || cible == ligne || (Restriction == RestrictMode.SameList && ligne.ListView != _Liste))
				return;
			Deplacer(_Liste, ligne, cible.Index);
			if (EvApresSwap != null)
				EvApresSwap(this, new SwapEventArgs());
			if (DragDropCompletedSuccessfully != null)
				DragDropCompletedSuccessfully(this, e);
		}

		/// <summary>
		/// Met la ligne au rang indiqué de la liste, sélectionnée
		/// </summary>
		internal static void Deplacer(BListView Liste, ListViewItem Ligne, int Rang)
		{
			Liste.BeginUpdate();
			Liste.Items.Remove(Ligne);
			Liste.Items.Insert(Rang, Ligne);
			Ligne.Selected = true;
			Liste.EndUpdate();
		}
	}
}
