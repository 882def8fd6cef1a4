using System;
using System.Drawing;
using System.Windows.Forms;
using AvTextBox;
using LoadResources;
using VegaControl;

namespace AvControl
{
	/// <summary>
	/// Liste d'enregistrements liés : la recherche AvRechFilePlus choisit un enregistrement, Ajouter le donne
	/// à IUpdateClassMetier, Retirer lui retire celui sélectionné dans Browse ; la liste est alors relue.
	/// </summary>
	public class AvAddList : UserControl
	{
		private readonly AvRechFile _Recherche = new AvRechFile { Location = new Point(0, 0), Size = new Size(220, 21) };
		private readonly Browse.Browse _Browse = new Browse.Browse { Location = new Point(0, 27), Size = new Size(496, 120), ActiveLecture = false };
		private readonly VButton _Ajouter = new VButton { Name = "vButtonAjouter", Text = LoadPack.Translate("&Ajouter"), Location = new Point(226, 0), Size = new Size(75, 23) };
		private readonly VButton _Retirer = new VButton { Name = "vButtonRetirer", Text = LoadPack.Translate("&Retirer"), Location = new Point(306, 0), Size = new Size(75, 23) };

		public AvAddList()
		{
			Controls.AddRange(new Control[] { _Recherche, _Ajouter, _Retirer, _Browse });
			_Ajouter.Click += (s, e) => Ajouter();
			_Retirer.Click += (s, e) => Retirer();
		}

		/// <summary>
		/// La recherche de l'enregistrement à ajouter
		/// </summary>
		public AvRechFile AvRechFilePlus { get { return _Recherche; } }

		/// <summary>
		/// La liste des enregistrements liés
		/// </summary>
		public Browse.Browse Browse { get { return _Browse; } }

		public IUpdateClassMetier IUpdateClassMetier { get; set; }

		/// <summary>
		/// Les boutons se rangent au bout de la ligne de la recherche, qui prend le reste de la largeur
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			_Retirer.Left = ClientSize.Width - _Retirer.Width;
			_Ajouter.Left = _Retirer.Left - _Ajouter.Width - 4;
			_Ajouter.Top = _Retirer.Top = _Recherche.Top;
			_Recherche.Width = Math.Max(0, _Ajouter.Left - 6 - _Recherche.Left);
		}

		private void Ajouter()
		{
			ValidateChildren();
			if (_Recherche.ChoixNo <= 0 || IUpdateClassMetier == null)
				return;
			IUpdateClassMetier.Add(_Recherche.Choix);
			_Recherche.FixeValeur("", "");
			_Browse.GeneListe();
		}

		private void Retirer()
		{
			var reference = _Browse.ReferenceSelectionnee as string;
			if (reference == null || IUpdateClassMetier == null)
				return;
			IUpdateClassMetier.Remove(reference);
			_Browse.GeneListe();
		}
	}
}
