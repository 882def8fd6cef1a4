using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RepCommon;

namespace Listes
{
	/// <summary>
	/// Colonne d'une liste VEGA
	/// </summary>
	public class BColumnHeader : ColumnHeader
	{
		/// <summary>Police et couleur des cellules de la colonne</summary>
		public Font ColFont { get; set; }
		public Color ColForeColor { get; set; } = Color.Black;
		/// <summary>Police et couleur de l'en-tête</summary>
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		/// <summary>Police de la cellule sélectionnée</summary>
		public Font SFont { get; set; }
		public object IconPackImg { get; set; }
		public Rectangle MargeColumn { get; set; }
		/// <summary>Mise en forme du texte des cellules</summary>
		public ColumnCasing FormatChamp { get; set; }

		/// <summary>
		/// La liste de la colonne
		/// </summary>
		public new BListView ListView { get; set; }
	}

	/// <summary>
	/// Les colonnes d'une liste
	/// </summary>
	public class ListColumnHeader : IEnumerable<BColumnHeader>
	{
		private readonly ListView _Liste;
		private readonly List<BColumnHeader> _Colonnes = new List<BColumnHeader>();

		public ListColumnHeader(ListView Liste)
		{
			_Liste = Liste;
		}

		public void AddRange(BColumnHeader[] Colonnes)
		{
			_Colonnes.AddRange(Colonnes);
			_Liste.Columns.AddRange(Colonnes);
		}

		public int Count { get { return _Colonnes.Count; } }

		public BColumnHeader this[int Index] { get { return _Colonnes[Index]; } }

		public IEnumerator<BColumnHeader> GetEnumerator()
		{
			return _Colonnes.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// Liste en colonnes, une ligne sélectionnée à la fois
	/// </summary>
	public class BListView : ListView
	{
		private readonly ListColumnHeader _Colonnes;

		public BListView()
		{
			_Colonnes = new ListColumnHeader(this);
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
			MultiSelect = false;
		}

		public new ListColumnHeader Columns { get { return _Colonnes; } }

		/// <summary>Hauteurs de l'en-tête, des lignes et du sur-en-tête</summary>
		public int TailleHeader { get; set; }
		public int Tailleligne { get; set; }
		public int TailleSupHeader { get; set; }

		/// <summary>
		/// Écrit la valeur dans la mise en forme de la colonne
		/// </summary>
		protected static string Formate(ColumnCasing Format, object Valeur)
		{
			if (Valeur == null || Valeur is System.DBNull)
				return "";
			string s = System.Convert.ToString(Valeur);
			int n;
			switch (Format)
			{
				case ColumnCasing.MajFirstLetter:
					return s.Length == 0 ? s : char.ToUpper(s[0]) + s.Substring(1).ToLower();
				case ColumnCasing.Lower:
					return s.ToLower();
				case ColumnCasing.StringToInt:
					return int.TryParse(s.Trim(), out n) ? n.ToString() : s;
				default:
					return s;
			}
		}
	}
}
