using System;
using System.Drawing;
using System.Windows.Forms;

namespace AvTextBox
{
	/// <summary>
	/// Choix d'une police : le bouton montre son nom et sa taille et ouvre le choix des polices
	/// </summary>
	public class AvFont : UserControl
	{
		private readonly Button _Bouton = new Button { Dock = DockStyle.Fill };
		private Font _Police;

		public AvFont()
		{
			Height = 21;
			Controls.Add(_Bouton);
			_Bouton.Click += (s, e) =>
			{
				using (var choix = new FontDialog { Font = SelectFont })
					if (choix.ShowDialog(FindForm()) == DialogResult.OK)
						SelectFont = choix.Font;
			};
		}

		/// <summary>Police proposée par défaut</summary>
		public Font DefaultSelectFont { get; set; }

		/// <summary>La police a changé</summary>
		public event EventHandler DataChanged;

		public Font SelectFont
		{
			get { return _Police ?? DefaultSelectFont ?? SystemFonts.DefaultFont; }
			set
			{
				_Police = value;
				_Bouton.Text = value == null ? "" : value.Name + " " + value.SizeInPoints.ToString("0.#");
				if (DataChanged != null)
					DataChanged(this, EventArgs.Empty);
			}
		}
	}
}
