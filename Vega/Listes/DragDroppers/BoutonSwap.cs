using System;
using System.Windows.Forms;

namespace Listes.DragDroppers
{
	/// <summary>
	/// Deux flèches qui montent ou descendent d'un rang la ligne sélectionnée de la liste, puis le signalent (EvApresSwap)
	/// </summary>
	public class BoutonSwap : UserControl
	{
		private readonly Button _Monter = new Button { Name = "vButtonMonter", Text = "▲", Dock = DockStyle.Top, Height = 24 };
		private readonly Button _Descendre = new Button { Name = "vButtonDescendre", Text = "▼", Dock = DockStyle.Bottom, Height = 24 };

		public BoutonSwap()
		{
			Controls.Add(_Monter);
			Controls.Add(_Descendre);
			_Monter.Click += (s, e) => Deplacer(-1);
			_Descendre.Click += (s, e) => Deplacer(1);
		}

		/// <summary>
		/// La liste dont les lignes sont déplacées
		/// </summary>
		public BListView Liste { get; set; }

		/// <summary>
		/// Des lignes ont changé de place
		/// </summary>
		public event EventHandler<SwapEventArgs> EvApresSwap;

		private void Deplacer(int Sens)
		{
			if (Liste == null || Liste.SelectedItems.Count == 0)
				return;
			ListViewItem ligne = Liste.SelectedItems[0];
			int rang = ligne.Index + Sens;
			if (rang < 0 || rang >= Liste.Items.Count)
				return;
			ListDragDropper.Deplacer(Liste, ligne, rang);
			if (EvApresSwap != null)
				EvApresSwap(this, new SwapEventArgs());
		}
	}
}
