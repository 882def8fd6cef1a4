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
		/// Mise en forme imposée aux cellules (Browse.AutoFormat), avant FormatChamp
		/// </summary>
		public System.Func<object, string> FormatAuto { get; set; }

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

		public delegate void PSelectedIndexChanged(object sender, System.EventArgs e);
		public delegate void PHeaderClickColumn(object sender, int Index);
		public delegate void PChangeColonneDePlace(object sender, EventArgsColonneChange e);

		public BListView()
		{
			_Colonnes = new ListColumnHeader(this);
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
			MultiSelect = false;
		}

		/// <summary>
		/// Clic sur l'en-tête de la colonne d'indice Index
		/// </summary>
		public event PHeaderClickColumn HeaderClickColumn;

		/// <summary>
		/// Une colonne a été déplacée par l'utilisateur (après son déplacement)
		/// </summary>
		public event PChangeColonneDePlace ChangeColonneDePlace;

		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			base.OnColumnClick(e);
			if (HeaderClickColumn != null)
				HeaderClickColumn(this, e.Column);
		}

		protected override void OnColumnReordered(ColumnReorderedEventArgs e)
		{
			base.OnColumnReordered(e);
			if (ChangeColonneDePlace != null && IsHandleCreated)
				BeginInvoke(new System.Action(() => ChangeColonneDePlace(this, new EventArgsColonneChange())));
		}

		public new ListColumnHeader Columns { get { return _Colonnes; } }

		/// <summary>Hauteurs de l'en-tête, des lignes et du sur-en-tête</summary>
		public int TailleHeader { get; set; }
		public int Tailleligne { get; set; }
		public int TailleSupHeader { get; set; }

		/// <summary>Couleurs des lignes, alternées une ligne sur deux quand UneLigneSur_2</summary>
		public Color BackColor_ligne1 { get; set; } = SystemColors.Window;
		public Color BackColor_ligne2 { get; set; } = SystemColors.Window;
		public Color ForeColor_ligne1 { get; set; } = SystemColors.WindowText;
		public Color ForeColor_ligne2 { get; set; } = SystemColors.WindowText;
		public bool UneLigneSur_2 { get; set; }
		/// <summary>Couleur du texte des lignes en quarantaine</summary>
		public Color ColorDisable { get; set; } = SystemColors.GrayText;
		/// <summary>Couleurs de la grille, de la sélection et des totaux</summary>
		public Color ColorFondTotal { get; set; }
		public Color ColorGrille { get; set; }
		public Color ColorPreSelectFond { get; set; }
		public Color ColorSelectContour { get; set; }
		public Color ColorSelectFond { get; set; }
		public Color ColorTotal { get; set; }
		/// <summary>Colonne qui porte l'arbre, null pour une liste plate</summary>
		public BColumnHeader TreeColumn { get; set; }

		/// <summary>
		/// Donne à la ligne les couleurs de son rang
		/// </summary>
		protected void Colorer(ListViewItem Ligne, int Rang)
		{
			bool deuxieme = UneLigneSur_2 && Rang % 2 == 1;
			foreach (ListViewItem.ListViewSubItem cellule in Ligne.SubItems)
				cellule.BackColor = deuxieme ? BackColor_ligne2 : BackColor_ligne1;
			if (Ligne.UseItemStyleForSubItems)
				Ligne.ForeColor = deuxieme ? ForeColor_ligne2 : ForeColor_ligne1;
		}

		/// <summary>
		/// Écrit la valeur dans la mise en forme de la colonne
		/// </summary>
		protected static string Formate(BColumnHeader Colonne, object Valeur)
		{
			return Colonne.FormatAuto != null ? Colonne.FormatAuto(Valeur) : Formate(Colonne.FormatChamp, Valeur);
		}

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
				case ColumnCasing.Upper:
					return s.ToUpper();
				case ColumnCasing.Capitalize:
					return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.ToLower());
				case ColumnCasing.DollardAvecNumerique:
					return System.Convert.ToDecimal(Valeur).ToString("N2");
				default:
					return s;
			}
		}
	}
}
