using System.ComponentModel;
using System.Drawing;

namespace Listes
{
	/// <summary>
	/// Style de présentation de lignes de liste : couleurs, police, cadre et icône, normales et sélectionnées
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
	}
}
