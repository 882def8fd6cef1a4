using System.ComponentModel;
using System.Drawing;

namespace Listes
{
	/// <summary>
	/// Style d'une cellule de liste : une cellule d'Apparence n (n ≥ 2) prend le style StyleCase[n - 2] de sa liste
	/// </summary>
	public class BStyle : Component
	{
		public Color BackColor { get; set; } = SystemColors.Window;
		public Color ForeColor { get; set; } = SystemColors.WindowText;
		public Color CadreColor { get; set; }
		public Color SelectBackColor { get; set; }
		public Color SelectForeColor { get; set; }
		public Font Font { get; set; }
		public Font SelectFont { get; set; }
		/// <summary>Le style reprend l'écriture par défaut de la liste</summary>
		public bool EcritureStyleDefaut { get; set; }
		public string IconPackImg { get; set; }
		public int IconSize { get; set; }
		public ContentAlignment ImageAlign { get; set; }
	}
}
