using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using InfosReaders;
using LienSGBDM;
using TemplateObjet;

namespace AvTextBox
{
	/// <summary>
	/// Choix de magasins : la liste des magasins, ceux cochés sont actifs
	/// </summary>
	public class AvMagasin : UserControl
	{
		private readonly CheckedListBox _Liste = new CheckedListBox { Name = "vListeMagasins", Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
		private List<InfosMagasin> _Magasins;

		public AvMagasin()
		{
			Controls.Add(_Liste);
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (!DesignMode)
				MagasinsDispo.ToList();
		}

		/// <summary>
		/// Les magasins proposés, lus en base à la première demande
		/// </summary>
		public IEnumerable<InfosMagasin> MagasinsDispo
		{
			get
			{
				if (_Magasins == null)
				{
					_Magasins = InfosMagasin.Lire(new ContexteFrontEnd(new ProgressTraitment()));
					_Liste.Items.AddRange(_Magasins.ToArray());
				}
				return _Magasins;
			}
		}

		/// <summary>
		/// Le magasin est-il coché ?
		/// </summary>
		public bool IsActif(InfosMagasin Magasin)
		{
			int i = MagasinsDispo.ToList().IndexOf(Magasin);
			return i >= 0 && _Liste.GetItemChecked(i);
		}

		/// <summary>
		/// Coche ou décoche le magasin
		/// </summary>
		public void SetActif(InfosMagasin Magasin, bool Actif)
		{
			int i = MagasinsDispo.ToList().IndexOf(Magasin);
			if (i >= 0)
				_Liste.SetItemChecked(i, Actif);
		}
	}
}
