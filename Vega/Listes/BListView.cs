using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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
		/// <summary>La colonne porte la case à cocher des lignes</summary>
		public bool CheckBox { get; set; }
		/// <summary>Police de la cellule sélectionnée</summary>
		public Font SFont { get; set; }
		public object IconPackImg { get; set; }
		public Rectangle MargeColumn { get; set; }
		/// <summary>Mise en forme du texte des cellules</summary>
		public ColumnCasing FormatChamp { get; set; }

		/// <summary>
		/// Alignement du texte des cellules
		/// </summary>
		public ContentAlignment ColAlign
		{
			get { return TextAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
			// Any right alignment gives Right, any center gives Center, and everything else gives
			// Left. The vertical part is lost, and the getter always returns a Middle value.
			set { TextAlign = (value & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? HorizontalAlignment.Right : (value & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
		}

		/// <summary>
		/// La colonne est cachée (Cacher), ou montrée à sa largeur (Montrer)
		/// </summary>
		public bool NonVisible
		{
			// Any zero width counts as hidden, however it was set.
			get { return Width == 0; }
			set
			{
				if (value)
					Cacher();
				else
					Montrer();
			}
		}
		/// <summary>Tri de la liste par un clic sur l'en-tête de la colonne ; les listes de cette version ne trient pas au clic</summary>
		public bool AutoTrie { get; set; }
		/// <summary>Bulle d'aide de l'en-tête</summary>
		public string InfoToolTip { get; set; }

		/// <summary>
		/// Mise en forme imposée aux cellules (Browse.AutoFormat), avant FormatChamp
		/// </summary>
		public System.Func<object, string> FormatAuto { get; set; }

		/// <summary>
		/// Procédure qui écrit le texte des cellules à partir de leur valeur, à la place de FormatChamp
		/// </summary>
		public ProcedureFormatage.PTransform procStyle;

		/// <summary>
		/// La liste de la colonne
		/// </summary>
		public new BListView ListView { get; set; }

		/// <summary>Les cellules de la colonne se saisissent dans la liste</summary>
		public bool ColonneEdit { get; set; }

		/// <summary>Contrôle de saisie des cellules : 0 pour le texte, n pour le n-ième de BrowseMem.ControlSaisies</summary>
		public int TypeSaisie { get; set; }

		/// <summary>
		/// Montrer restores this width when the column was never seen wider than 0.
		/// </summary>
		private int _LargeurMontree = 60;

		/// <summary>
		/// Position de la colonne à l'affichage (0 pour la première)
		/// </summary>
		public int PosIndex
		{
			// DisplayIndex needs a list. Before one is attached, Index is returned and a new
			// position is ignored.
			get { return base.ListView == null ? Index : DisplayIndex; }
			set
			{
				if (base.ListView != null)
					DisplayIndex = value;
			}
		}

		/// <summary>
		/// Affiche la colonne cachée
		/// </summary>
		public void Montrer()
		{
			if (Width == 0)
				Width = _LargeurMontree;
		}

		/// <summary>
		/// Cache la colonne (largeur nulle)
		/// </summary>
		public void Cacher()
		{
			// Only a visible width is remembered, so hiding twice keeps the first width.
			if (Width > 0)
				_LargeurMontree = Width;
			Width = 0;
		}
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

		/// <summary>
		/// Columns are kept both here and in the ListView. Adding or removing through this class
		/// keeps the two in step, and Count and the indexer read only this copy.
		/// </summary>
		public void AddRange(BColumnHeader[] Colonnes)
		{
			_Colonnes.AddRange(Colonnes);
			_Liste.Columns.AddRange(Colonnes);
		}

		public void Add(BColumnHeader Colonne)
		{
			_Colonnes.Add(Colonne);
			_Liste.Columns.Add(Colonne);
		}

		public void Remove(BColumnHeader Colonne)
		{
			_Colonnes.Remove(Colonne);
			_Liste.Columns.Remove(Colonne);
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
		public delegate void PSelectedIndexChanged(object sender, System.EventArgs e);

		private readonly ListColumnHeader _Colonnes;
		private readonly BListViewItemCollection _Lignes;

		public delegate void PHeaderClickColumn(object sender, int Index);
		public delegate void PChangeColonneDePlace(object sender, EventArgsColonneChange e);

		public BListView()
		{
			_Colonnes = new ListColumnHeader(this);
			_Lignes = new BListViewItemCollection(this);
			// Details view with whole-row, single selection. The selection stays shown when focus
			// leaves.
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
			// The call is posted so that subscribers run after the reorder is done, when
			// DisplayIndex holds the new place. Without a window handle the event is not raised.
			if (ChangeColonneDePlace != null && IsHandleCreated)
				BeginInvoke(new System.Action(() => ChangeColonneDePlace(this, new EventArgsColonneChange(e.Header as BColumnHeader))));
		}

		public new ListColumnHeader Columns { get { return _Colonnes; } }

		private int _Selection = -1;
		private bool _Regeneration;

		/// <summary>
		/// Les lignes de la liste
		/// </summary>
		public new BListViewItemCollection Items { get { return _Lignes; } }

		/// <summary>
		/// Les lignes se choisissent à plusieurs, en les cochant
		/// </summary>
		public new bool MultiSelect
		{
			get { return base.MultiSelect; }
			// Several rows are chosen by checking them, so check boxes follow MultiSelect.
			set { base.MultiSelect = value; CheckBoxes = value; }
		}

		/// <summary>
		/// La ligne sélectionnée a changé
		/// </summary>
		public new event PSelectedIndexChanged SelectedIndexChanged;

		/// <summary>Présentation à plat (Metro)</summary>
		public bool Metro { get; set; }

		/// <summary>La liste peut s'ouvrir dans une fenêtre flottante</summary>
		public bool FenetrePop { get; set; }

		/// <summary>
		/// La ligne sélectionnée va changer : Selected, SelectValide() désignent encore l'ancienne
		/// </summary>
		public event EventHandler<CancelEventArgs> EvAvantSelectedIndexChanged;

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			// With several rows selected, the lowest index counts.
			int nouvelle = SelectedIndices.Count > 0 ? SelectedIndices[0] : -1;
			// Changes during regeneration go unannounced. Reselecting the same row is announced
			// only in multi-select.
			if (_Regeneration || (nouvelle == _Selection && !MultiSelect))
				return;
			if (EvAvantSelectedIndexChanged != null)
				EvAvantSelectedIndexChanged(this, new CancelEventArgs());
			_Selection = nouvelle;
			AnnounceNewSelection();
		}

		/// <summary>
		/// Le rang de la ligne sélectionnée, -1 sans sélection (il peut dépasser les lignes d'une liste
		/// qui vient de raccourcir) ; l'affecter sélectionne la ligne
		/// </summary>
		public int Selected
		{
			get { return _Selection; }
			set
			{
				// Assigning only selects the row, and _Selection then follows through
				// OnSelectedIndexChanged. An out-of-range value clears the selection.
				if (value >= 0 && value < base.Items.Count)
				{
					base.Items[value].Selected = true;
					base.Items[value].Focused = true;
					EnsureVisible(value);
				}
				else
					SelectedItems.Clear();
			}
		}

		/// <summary>
		/// Une ligne est sélectionnée
		/// </summary>
		/// <summary>
		/// La ligne sélectionnée, null sans sélection
		/// </summary>
		public BListViewItem SelectedItem { get { return SelectValide() ? base.Items[_Selection] as BListViewItem : null; } }

		public bool SelectValide()
		{
			// Check this before indexing, since Selected may point past the rows.
			return _Selection >= 0 && _Selection < base.Items.Count;
		}

		/// <summary>
		/// Annonce la sélection aux abonnés, comme si elle venait de changer
		/// </summary>
		public void AnnounceNewSelection()
		{
			if (SelectedIndexChanged != null)
				SelectedIndexChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Les lignes vont être remplacées : les changements de sélection qui en viennent ne sont pas annoncés
		/// </summary>
		protected void DebutRegeneration()
		{
			_Regeneration = true;
		}

		/// <summary>
		/// Les lignes sont remplacées : la ligne du même rang reste sélectionnée quand GarderSelection,
		/// sinon aucune ne l'est, ce qui est annoncé
		/// </summary>
		protected void FinRegeneration(bool GarderSelection = true)
		{
			// This is taken before the reset, so the loss is still known afterward.
			bool perdue = !GarderSelection && _Selection >= 0;
			if (!GarderSelection)
				_Selection = -1;
			// With GarderSelection the same rank is reselected only if it still exists. A rank
			// beyond the new rows stays in _Selection with nothing selected and nothing announced.
			if (_Selection >= 0 && _Selection < base.Items.Count)
				base.Items[_Selection].Selected = true;
			// The flag is cleared after reselecting, so the reselection itself is not announced.
			_Regeneration = false;
			if (perdue)
				AnnounceNewSelection();
		}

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
		/// L'en-tête des colonnes est affiché
		/// </summary>
		public bool HeaderVisible
		{
			get { return HeaderStyle != ColumnHeaderStyle.None; }
			set { HeaderStyle = value ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.None; }
		}

		/// <summary>
		/// Donne à la ligne les couleurs de son rang
		/// </summary>
		protected void Colorer(ListViewItem Ligne, int Rang)
		{
			// Rank 0 takes the first colors. With UneLigneSur_2, odd ranks take the second.
			bool deuxieme = UneLigneSur_2 && Rang % 2 == 1;
			foreach (ListViewItem.ListViewSubItem cellule in Ligne.SubItems)
				cellule.BackColor = deuxieme ? BackColor_ligne2 : BackColor_ligne1;
			// The row's text color applies only when its cells use the row style.
			if (Ligne.UseItemStyleForSubItems)
				Ligne.ForeColor = deuxieme ? ForeColor_ligne2 : ForeColor_ligne1;
		}

		/// <summary>
		/// Écrit la valeur dans la mise en forme de la colonne
		/// </summary>
		protected static string Formate(BColumnHeader Colonne, object Valeur)
		{
			// FormatAuto, when set, replaces FormatChamp entirely.
			return Colonne.FormatAuto != null ? Colonne.FormatAuto(Valeur) : Formate(Colonne.FormatChamp, Valeur);
		}

		/// <summary>
		/// Écrit la valeur dans la mise en forme de la colonne
		/// </summary>
		protected static string Formate(ColumnCasing Format, object Valeur)
		{
			// Null and DBNull show as empty and bools show as Oui/Non, whatever the format.
			if (Valeur == null || Valeur is System.DBNull)
				return "";
			if (Valeur is bool)
				return (bool)Valeur ? "Oui" : "Non";
			string s = System.Convert.ToString(Valeur);
			int n;
			switch (Format)
			{
				case ColumnCasing.MajFirstLetter:
					return s.Length == 0 ? s : char.ToUpper(s[0]) + s.Substring(1).ToLower();
				case ColumnCasing.Lower:
					return s.ToLower();
				case ColumnCasing.StringToInt:
					// " 007 " gives "7". Text that is not an int stays as it is.
					return int.TryParse(s.Trim(), out n) ? n.ToString() : s;
				case ColumnCasing.Upper:
					return s.ToUpper();
				case ColumnCasing.Capitalize:
					// The text is lowered first because ToTitleCase leaves all-capital words
					// unchanged: "SAINT MALO" becomes "Saint Malo".
					return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.ToLower());
				case ColumnCasing.DollardAvecNumerique:
					// A value that Convert.ToDecimal cannot take throws here.
					return System.Convert.ToDecimal(Valeur).ToString("N2");
				case ColumnCasing.Date:
					// Values that are not dates fall back to their text.
					return Valeur is System.DateTime ? ((System.DateTime)Valeur).ToString("dd/MM/yyyy") : s;
				case ColumnCasing.DateTime:
					return Valeur is System.DateTime ? ((System.DateTime)Valeur).ToString("dd/MM/yyyy HH:mm") : s;
				case ColumnCasing.Pourcentage:
					// The value is a fraction: 0.125 gives 12.50 %, written with the current
					// culture's separators.
					return (System.Convert.ToDecimal(Valeur) * 100m).ToString("N2") + " %";
				default:
					return s;
			}
		}
	}
}
