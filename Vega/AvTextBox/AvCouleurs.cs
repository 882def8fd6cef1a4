using System;
using System.Drawing;
using System.Windows.Forms;

namespace AvTextBox
{
	/// <summary>
	/// Choix d'une couleur : le bouton montre la couleur et ouvre le choix des couleurs
	/// </summary>
	public class AvCouleurs : UserControl
	{
		private readonly Button _Bouton = new Button { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat };
		private Color _Couleur;

		public AvCouleurs()
		{
			Height = 21;
			Controls.Add(_Bouton);
			_Bouton.Click += (s, e) =>
			{
				using (var choix = new ColorDialog { Color = _Couleur, FullOpen = true })
					if (choix.ShowDialog(FindForm()) == DialogResult.OK)
						Color = choix.Color;
			};
		}

		/// <summary>Couleur proposée par défaut</summary>
		public Color DefaultColor { get; set; }

		/// <summary>La couleur a changé</summary>
		public event EventHandler DataChanged;

		public Color Color
		{
			get { return _Couleur; }
			set
			{
				if (_Couleur == value)
					return;
				_Couleur = value;
				_Bouton.BackColor = value.A == 0 ? SystemColors.Control : Color.FromArgb(255, value);
				if (DataChanged != null)
					DataChanged(this, EventArgs.Empty);
			}
		}
	}
}
