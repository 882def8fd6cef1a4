using System.ComponentModel;
using System.Drawing;

namespace Listes
{
	/// <summary>
	/// Style de présentation de lignes de liste : couleurs, police, cadre et icône, normales et sélectionnées.
	/// Dans une Browse, une cellule d'Apparence n (n ≥ 2) prend le style StyleCase[n - 2]
	/// </summary>
	public class BStyle : Component
	{
		public Color BackColor { get; set; }
		public Color CadreColor { get; set; }
		/// <summary>Les couleurs de la liste sont gardées</summary>
		public bool ColorStyleDefaut { get; set; }
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public object IconPackImg { get; set; }
		public int IconSize { get; set; }
		public Color SelectBackColor { get; set; }
		public Font SelectFont { get; set; }
		public Color SelectForeColor { get; set; }
		/// <summary>Le style reprend l'écriture par défaut de la liste</summary>
		public bool EcritureStyleDefaut { get; set; }
		public ContentAlignment ImageAlign { get; set; }
	}
}
