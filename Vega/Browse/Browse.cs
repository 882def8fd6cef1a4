using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IOLicence;
using LienSGBDM;
using LoadResources;
using Listes;
using RepCommon;
using RepGestionSQL;
using TemplateObjet;

namespace Browse
{
	/// <summary>
	/// Colonne d'une liste lue en base : ChampSQL est l'expression lue, procStyle la remplace à l'affichage
	/// </summary>
	public class BrowseColumnHeader : BColumnHeader
	{
		public bool AutoGt { get; set; }
		public string ChampSQL { get; set; }
		/// <summary>Le texte long des cellules revient à la ligne</summary>
		public bool ReturnLigne { get; set; }

		/// <summary>
		/// Expression du tri de la liste sur cette colonne ; vide pour la colonne elle-même
		/// </summary>
		public string ChampTri { get; set; }

		/// <summary>
		/// Impose une mise en forme à la colonne (AutoFormat.ForceFormat)
		/// </summary>
		public void ForceFormat(FormatHeaderType Type, params string[] Alias)
		{
			AutoFormat.ForceFormat(this, Type, Alias);
		}

		/// <summary>
		/// La colonne est lue mais pas montrée
		/// </summary>
		public void Cacher()
		{
			Width = 0;
		}
	}

	/// <summary>
	/// Liste des lignes d'une requête : SELECT SqlChampDeReference, ChampSQL des colonnes FROM SqlAddTable WHERE SqlAddWhere,
	/// triée sur SqlAddOrder, sinon sur la première colonne. La référence de chaque ligne est gardée dans son Tag.
	/// En mode GT (AutoGT), les lignes d'une même référence n'en font qu'une : la valeur SqlChampDonneeGT de chacune
	/// est rangée dans la colonne de position SqlPosGT (colonnes 1, 2... ajoutées après les autres).
	/// En arbre (TreeColumn et TreeFormat), chaque ligne lue donne un nœud par niveau que TreeFormat découpe.
	/// Chaque ligne garde aussi sa référence telle que lue après ses colonnes, et les valeurs SqlAddColSelect dans
	/// CustomData ; le filtre de la liste (GetFilterComponent) restreint la requête. En MultiSelect, les lignes se cochent.
	/// </summary>
	public class Browse : ListeAvecBouton
	{
		private readonly Filters.FilterComponent _Filtre = new Filters.FilterComponent();
		private bool _CocheParCode;

		public string GuidBrowse { get; set; }
		public bool SauveIcone { get; set; }
		public string SqlAddTable { get; set; }
		public string SqlAddWhere { get; set; }
		public string SqlChampDeReference { get; set; }
		public string SqlAddOrder { get; set; }

		/// <summary>
		/// Plusieurs lignes peuvent être sélectionnées (sans les cocher), SqlLimite au plus
		/// </summary>
		public bool ActiveLimite { get { return ((ListView)this).MultiSelect; } set { ((ListView)this).MultiSelect = value; } }
		public int SqlLimite { get; set; } = 1;

		protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
		{
			// A selection past SqlLimite is undone at once and is not passed on to the base
			// handler. SqlLimite starts at 1.
			if (e.IsSelected && ActiveLimite && SelectedIndices.Count > SqlLimite)
				e.Item.Selected = false;
			else
				base.OnItemSelectionChanged(e);
		}

		/// <summary>
		/// Les références des lignes sélectionnées
		/// </summary>
		public List<string> GetSelectedNoInterne()
		{
			return GetSelectedNoInterne(false).ToList();
		}

		/// <summary>
		/// Valeurs lues en plus des colonnes, sans être affichées (GetCustomData)
		/// </summary>
		public string SqlAddColSelect { get; set; }

		/// <summary>
		/// Styles des cellules, désignés par leur Apparence
		/// </summary>
		public List<BStyle> StyleCase { get; } = new List<BStyle>();

		/// <summary>
		/// Mode GT : valeur et position des cellules de positions, colonnes de positions créées d'après les données
		/// </summary>
		public bool AutoGT { get; set; }
		public bool CreeGT { get; set; }
		public string SqlChampDonneeGT { get; set; }
		public string SqlPosGT { get; set; }

		/// <summary>
		/// Mise en forme des cellules de positions
		/// </summary>
		public ColumnCasing FormatChamp { get; set; }

		/// <summary>
		/// Les lignes sont numérotées
		/// </summary>
		public bool AutoNum { get; set; }

		/// <summary>
		/// Droits sur les enregistrements de la liste
		/// </summary>
		public CSTRights Rights { get; set; }

		/// <summary>
		/// Découpage des lignes en nœuds de l'arbre porté par TreeColumn
		/// </summary>
		public TTreeFormat TreeFormat { get; set; }

		/// <summary>
		/// Appelée pour chaque ligne lue, après son ajout à la liste
		/// </summary>
		public PTransformeGT procGT;

		/// <summary>
		/// Les enregistrements de la liste peuvent être modifiés
		/// </summary>
		public bool AutorisationDeModification { get; set; }

		/// <summary>
		/// L'utilisateur a coché ou décoché la case d'une cellule d'une colonne à cocher (BColumnHeader.CheckBox)
		/// </summary>
		public event System.EventHandler<EventArgsCheckBox> EvCheckBoxChange;

		/// <summary>
		/// Toutes les lignes de l'arbre, affichées ou cachées sous un nœud fermé
		/// </summary>
		private readonly List<BListViewItem> _Arbre = new List<BListViewItem>();

		/// <summary>
		/// Paramètres de présentation de la liste
		/// </summary>
		public List<BAbstractParameter> BParameters { get; } = new List<BAbstractParameter>();

		/// <summary>
		/// La référence de la ligne sélectionnée
		/// </summary>
		public object ChampDeReference { get { return ReferenceSelectionnee; } }

		/// <summary>
		/// La référence du nœud qui porte la ligne sélectionnée, "" sans nœud parent
		/// </summary>
		public string GetNodeChampDeReference()
		{
			var noeud = Selected < 0 ? null : Items[Selected] as BNode;
			return noeud == null || noeud.Parent == null ? "" : Convert.ToString(noeud.Parent.Tag);
		}

		private readonly List<BColumnHeader> _ColonnesGT = new List<BColumnHeader>();

		/// <summary>
		/// GT mode also needs a position field. AutoGT alone does nothing.
		/// </summary>
		private bool ModeGT { get { return AutoGT && !string.IsNullOrEmpty(SqlPosGT); } }

		/// <summary>
		/// Liste liée et sa requête
		/// </summary>
		public Browse BLien { get; set; }
		public string SQLLien { get; set; }

		/// <summary>
		/// Onglets liés à la ligne sélectionnée
		/// </summary>
		public AvForm.FormFlottante.ConteneurTabForm LinkedTabForms { get; set; }

		/// <summary>
		/// Les libellés des lignes sont traduits
		/// </summary>
		public bool SupportLocalization { get; set; }

		/// <summary>
		/// Juste avant la lecture de la liste : le moment d'ajuster la requête
		/// </summary>
		public event System.EventHandler EventAvantGesliste;

		/// <summary>
		/// La liste est construite, avant son affichage : ses lignes peuvent être retouchées (Apparence...)
		/// </summary>
		public event EventBrowse ApresConstructionListe;

		/// <summary>
		/// L'utilisateur a coché ou décoché une ligne (AddMultiCheck ne le signale pas)
		/// </summary>
		public event System.EventHandler EvMultiSelectCheckChange;

		/// <summary>
		/// Le filtre des données de la liste
		/// </summary>
		public Filters.FilterComponent GetFilterComponent()
		{
			return _Filtre;
		}

		/// <summary>
		/// La requête de la liste
		/// </summary>
		private string Requete
		{
			get
			{
				// The reader depends on this field order. Field 0 is the reference, then come each
				// column's expressions. With SqlAddColSelect, the NULL marker and the extra values
				// follow. In GT mode, the value and the position are the last two fields. Without
				// SqlAddWhere, TRUE keeps the WHERE valid so the filter condition can still be
				// appended.
				return "SELECT " + SqlChampDeReference + ", " + string.Join(", ", Columns.Select(c => ((BrowseColumnHeader)c).ChampSQL)) +
					   (string.IsNullOrEmpty(SqlAddColSelect) ? "" : ", NULL AS " + FinColonnes + ", " + SqlAddColSelect) +
					   (ModeGT ? ", " + SqlChampDonneeGT + ", " + SqlPosGT : "") +
					   " FROM " + SqlAddTable +
					   " WHERE " + (string.IsNullOrEmpty(SqlAddWhere) ? "TRUE" : "(" + SqlAddWhere + ")") + _Filtre.Condition(SqlAddTable) +
					   " ORDER BY " + (string.IsNullOrEmpty(SqlAddOrder) ? Tri : SqlAddOrder);
			}
		}

		/// <summary>
		/// Les expressions d'une liste séparée par des virgules, hors des parenthèses et des chaînes
		/// </summary>
		private static List<string> Expressions(string Champs)
		{
			var res = new List<string>();
			if (string.IsNullOrWhiteSpace(Champs))
				return res;
			// Commas inside parentheses or quoted strings do not split. For example, "a, f(b, c),
			// 'x,y'" gives a, f(b, c) and 'x,y'. A doubled quote toggles twice and stays inside
			// the string. A blank list gives no expression.
			int niveau = 0, debut = 0;
			bool chaine = false;
			for (int i = 0; i < Champs.Length; i++)
			{
				char c = Champs[i];
				if (c == '\'')
					chaine = !chaine;
				else if (!chaine && c == '(')
					niveau++;
				else if (!chaine && c == ')')
					niveau--;
				else if (!chaine && niveau == 0 && c == ',')
				{
					res.Add(Champs.Substring(debut, i - debut).Trim());
					debut = i + 1;
				}
			}
			res.Add(Champs.Substring(debut).Trim());
			return res;
		}

		/// <summary>
		/// Colonne de la requête qui sépare les colonnes affichées des valeurs SqlAddColSelect
		/// </summary>
		private const string FinColonnes = "fin_colonnes_browse";

		public override void GeneListe()
		{
			if (EventAvantGesliste != null)
				EventAvantGesliste(this, System.EventArgs.Empty);
			// GT columns from the previous run are removed first. They have no ChampSQL and would
			// otherwise enter the query and the field counts below.
			foreach (BColumnHeader c in _ColonnesGT)
				Columns.Remove(c);
			_ColonnesGT.Clear();

			var lignes = new List<ListViewItem>();
			var parReference = new Dictionary<string, ListViewItem>();
			var positions = new Dictionary<ListViewItem, SortedDictionary<int, object>>();
			var noeuds = new Dictionary<string, BNode>();
			var lues = new BListViewItemCollection();
			// Nombre d'expressions lues par chaque colonne hors de l'arbre
			int[] largeurs = Columns.Select(c => c == TreeColumn && TreeFormat != null ? 0 : Math.Max(1, Expressions(((BrowseColumnHeader)c).ChampSQL).Count)).ToArray();
			// Premier champ lu par la colonne de l'arbre
			int debutArbre = 1 + largeurs.TakeWhile((l, i) => Columns[i] != TreeColumn).Sum();
			// In the counts above, the tree column counts 0 because its share is only known from
			// the reader, and an empty ChampSQL still takes one field. With widths 2 and 1 before
			// the tree column, debutArbre is 1 + 3 = 4, since field 0 is the reference.
			var lecteur = new SQLDirectReader(SGBDM.ListeConnexions, Requete);
			lecteur.DatasTraitment += (r, res) =>
			{
				var dr = res.DataReader;
				// Nombre de valeurs lues par la colonne de l'arbre, une pour chacune des autres ; puis les valeurs SqlAddColSelect
				int finCustom = dr.FieldCount - (ModeGT ? 2 : 0);
				// fin is the marker's field, or finCustom when there are no extra values. The tree
				// column gets every field the other columns leave before fin.
				int fin = string.IsNullOrEmpty(SqlAddColSelect) ? finCustom : dr.GetOrdinal(FinColonnes);
				// Example: with 8 fields, no extra values, no GT and the other columns taking 3,
				// the tree column reads 8 - 1 - 3 = 4 fields.
				int nbArbre = fin - 1 - largeurs.Sum();
				while (dr.Read())
				{
					string reference = Convert.ToString(dr.GetValue(0));
					ListViewItem ligne;
					// In GT mode, a reference already read reuses its line, and only its position
					// value is added below.
					if (!ModeGT || !parReference.TryGetValue(reference, out ligne))
					{
						ligne = TreeColumn != null && TreeFormat != null ? Noeuds(dr, debutArbre, nbArbre, reference, lignes, noeuds) : new BListViewItem(Columns.Count) { Tag = reference };
						// Noeuds returns null when every node of the row already exists. The row
						// then adds nothing, including its GT position.
						if (ligne == null)
							continue;
						var donnees = (BListViewItem)ligne;
						// This slot holds the raw reference after the columns. GetChampDeReference
						// reads it back as data.Length - 2.
						donnees.data[Columns.Count].donnee = dr.GetValue(0);
						// These are the values between the marker and the GT fields. There are
						// none when fin equals finCustom, because Math.Max turns -1 into 0.
						// Example: with the marker at field 5, 8 fields and no GT, the values are
						// fields 6 and 7.
						donnees.CustomData = Enumerable.Range(fin + 1, Math.Max(0, finCustom - fin - 1)).Select(c => dr.IsDBNull(c) ? null : dr.GetValue(c)).ToArray();
						ligne.UseItemStyleForSubItems = false;
						int champ = 1;
						for (int i = 0; i < Columns.Count; i++)
						{
							var colonne = (BrowseColumnHeader)Columns[i];
							bool arbre = colonne == TreeColumn && TreeFormat != null;
							object valeur = dr.GetValue(champ);
							// The tree column reads one field but skips all nbArbre of them. Other
							// columns pass all their fields to procStyle, or to Formate as a
							// single value when there is only one.
							object[] valeurs = Enumerable.Range(champ, arbre ? 1 : largeurs[i]).Select(c => dr.GetValue(c)).ToArray();
							donnees.data[i].donnee = valeur;
							champ += arbre ? nbArbre : largeurs[i];
							string texte = arbre ? ligne.Text : colonne.procStyle != null ? colonne.procStyle(null, null, valeurs) : Formate(colonne, valeurs.Length == 1 ? valeur : valeurs);
							// Cell 0 already exists. The others are appended in column order, so
							// SubItems[i] is column i, which OnMouseClick relies on.
							ListViewItem.ListViewSubItem cellule = i == 0 ? ligne.SubItems[0] : ligne.SubItems.Add(texte);
							cellule.Text = texte;
							if (colonne.ColFont != null)
								cellule.Font = colonne.ColFont;
							// A greyed line, such as a quarantined node, stays grey in every cell.
							cellule.ForeColor = ligne.ForeColor == ColorDisable ? ColorDisable : colonne.ColForeColor;
						}
						// Colorer gets the index the line is about to take.
						Colorer(ligne, lignes.Count);
						lignes.Add(ligne);
						lues.Add(ligne);
						if (procGT != null)
							procGT(dr, lues.Count - 1, Columns.Cast<BrowseColumnHeader>().ToArray(), lues, donnees);
						// Boxes are drawn last, on whatever text procGT left.
						for (int i = 0; i < Columns.Count; i++)
							if (Columns[i].CheckBox)
								Cocher(donnees, i);
						parReference[reference] = ligne;
						positions[ligne] = new SortedDictionary<int, object>();
					}
					// The position is in the last field and the value in the one before. A null
					// position is skipped, and a repeated position keeps the last value read.
					if (ModeGT && !dr.IsDBNull(dr.FieldCount - 1))
						positions[ligne][Convert.ToInt32(dr.GetValue(dr.FieldCount - 1))] = dr.GetValue(dr.FieldCount - 2);
				}
			};
			// All rows are read before the control is touched, so the display is rebuilt at once
			// under BeginUpdate.
			using (var trt = new ProgressTraitment(LString.From("Chargement de la liste"), null, null))
				lecteur.Execute(trt);

			DebutRegeneration();
			BeginUpdate();
			// The position cells must exist before the lines go into Items and before the style
			// loop runs.
			if (ModeGT)
				AjouterPositions(lignes, positions);
			Items.Clear();
			Items.AddRange(lignes.ToArray());
			_Arbre.Clear();
			if (TreeColumn != null && TreeFormat != null)
				foreach (BListViewItem l in lignes)
				{
					l.Rafraichir = AfficherArbre;
					_Arbre.Add(l);
				}
			if (ApresConstructionListe != null)
				ApresConstructionListe(this, new EventBrowseArgs(Items));
			// Styles are applied after ApresConstructionListe so any Apparence set there counts.
			// Apparence 2 selects StyleCase[0], and values below 2 give no style. The last two
			// data slots are not cells.
			foreach (BListViewItem ligne in lignes)
				for (int i = 0; i < ligne.data.Length - 2; i++)
				{
					int style = ligne.data[i].Apparence - 2;
					if (style >= 0 && style < StyleCase.Count)
					{
						ligne.SubItems[i].ForeColor = StyleCase[style].ForeColor;
						ligne.SubItems[i].BackColor = StyleCase[style].BackColor;
						if (StyleCase[style].Font != null)
							ligne.SubItems[i].Font = StyleCase[style].Font;
					}
				}
			EndUpdate();
			FinRegeneration();
			OnApresGenerationList();
		}

		/// <summary>
		/// Ajoute les colonnes de positions et y range les valeurs de chaque ligne
		/// </summary>
		private void AjouterPositions(List<ListViewItem> Lignes, Dictionary<ListViewItem, SortedDictionary<int, object>> Positions)
		{
			// nb is the highest position on any line, or 0 when there is none. With positions 1
			// and 3, three columns are made and column 2 stays empty. Without CreeGT, no column is
			// made and no cell is added.
			int nb = Positions.Values.Select(p => p.Count == 0 ? 0 : p.Keys.Max()).DefaultIfEmpty(0).Max();
			for (int pos = 1; CreeGT && pos <= nb; pos++)
			{
				var colonne = new BrowseColumnHeader { Text = pos.ToString(), Width = 40, FormatChamp = FormatChamp, TextAlign = HorizontalAlignment.Center };
				_ColonnesGT.Add(colonne);
				Columns.Add(colonne);
			}
			foreach (ListViewItem ligne in Lignes)
				for (int pos = 1; pos <= _ColonnesGT.Count; pos++)
				{
					object valeur = null;
					SortedDictionary<int, object> valeurs;
					if (Positions.TryGetValue(ligne, out valeurs))
						valeurs.TryGetValue(pos, out valeur);
					ligne.SubItems.Add(Formate(FormatChamp, valeur)).BackColor = ligne.SubItems[0].BackColor;
				}
		}

		/// <summary>
		/// Crée les nœuds de la ligne lue qui n'existent pas encore ; retourne le plus profond, ou null s'il existait déjà
		/// </summary>
		private BNode Noeuds(System.Data.Common.DbDataReader Dr, int Debut, int NbChamps, string Reference, List<ListViewItem> Lignes, Dictionary<string, BNode> Noeuds)
		{
			var champs = new object[NbChamps];
			for (int i = 0; i < NbChamps; i++)
				champs[i] = Dr.IsDBNull(Debut + i) ? null : Dr.GetValue(Debut + i);
			object[] references, quarantaines;
			object[] textes = TreeFormat(this, champs, out references, out quarantaines);

			BNode parent = null, dernier = null;
			string chemin = "";
			// Levels stop at the first empty text.
			for (int niveau = 0; niveau < textes.Length && Convert.ToString(textes[niveau]) != ""; niveau++)
			{
				string reference = Convert.ToString(references[niveau]);
				// A level without its own reference takes the row's reference.
				if (reference == "")
					reference = Reference;
				// The key is the path of references, so the same reference under two parents gives
				// two nodes.
				chemin += "|" + reference;
				BNode noeud;
				if (Noeuds.TryGetValue(chemin, out noeud))
				{
					// An existing node becomes the parent of the next level and is not added
					// again.
					parent = noeud;
					continue;
				}
				noeud = new BNode(Columns.Count) { Niveau = niveau + 1, NiveauAbs = niveau + 1, Parent = parent, Tag = reference, Text = new string(' ', 4 * niveau) + Formate(TreeColumn, textes[niveau]) };
				string quarantaine = Convert.ToString(quarantaines[0]);
				// Only the flag in quarantaines[0] greys a node, and only the node at the last
				// level of textes.
				if (niveau == textes.Length - 1 && quarantaine != "" && quarantaine != "0")
					noeud.ForeColor = ColorDisable;
				Noeuds[chemin] = noeud;
				// A node is added once a deeper one follows. The deepest node is returned, and the
				// caller adds it after filling its cells.
				if (dernier != null)
				{
					Colorer(dernier, Lignes.Count);
					Lignes.Add(dernier);
				}
				parent = dernier = noeud;
			}
			return dernier;
		}

		/// <summary>
		/// Affiche les lignes de l'arbre dont les ancêtres sont ouverts
		/// </summary>
		private void AfficherArbre()
		{
			// Rebuilding Items loses the selection, so it is restored by reference.
			object selection = ReferenceSelectionnee;
			BeginUpdate();
			Items.Clear();
			Items.AddRange(_Arbre.Where(l => l.Visible).ToArray());
			foreach (BListViewItem l in Items)
				if (selection != null && Equals(l.Tag, selection))
					l.Selected = true;
			EndUpdate();
		}

		/// <summary>
		/// Montre la case de la cellule de la colonne à cocher, devant son texte
		/// </summary>
		private static void Cocher(BListViewItem Ligne, int Colonne)
		{
			string texte = Ligne.SubItems[Colonne].Text;
			// An existing box is stripped so repeated calls do not stack prefixes.
			if (texte.StartsWith("\u2611 ") || texte.StartsWith("\u2610 "))
				texte = texte.Substring(2);
			Ligne.SubItems[Colonne].Text = (Ligne.data[Colonne].Check == CheckState.Checked ? "\u2611 " : "\u2610 ") + texte;
		}

		/// <summary>
		/// Un clic sur la cellule d'une colonne à cocher la coche ou la décoche
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			ListViewHitTestInfo info = HitTest(e.Location);
			var ligne = info.Item as BListViewItem;
			if (ligne == null || info.SubItem == null)
				return;
			int i = ligne.SubItems.IndexOf(info.SubItem);
			if (i < 0 || i >= Columns.Count || !Columns[i].CheckBox)
				return;
			// Any state other than Checked, including Indeterminate, becomes Checked.
			ligne.data[i].Check = ligne.data[i].Check == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
			Cocher(ligne, i);
			if (EvCheckBoxChange != null)
				EvCheckBoxChange(this, new EventArgsCheckBox(new[] { ligne }));
		}

		protected override void OnItemChecked(ItemCheckedEventArgs e)
		{
			base.OnItemChecked(e);
			if (EvMultiSelectCheckChange != null && !_CocheParCode)
				EvMultiSelectCheckChange(this, e);
		}

		/// <summary>
		/// Valeur SqlAddColSelect n° Colonne de la ligne sélectionnée, null sans sélection
		/// </summary>
		public object GetCustomData(int Colonne)
		{
			return Selected < 0 ? null : GetCustomData(Items, Selected, Colonne);
		}

		/// <summary>
		/// Valeur SqlAddColSelect n° Colonne de la ligne n° Ligne
		/// </summary>
		public object GetCustomData(BListViewItemCollection Lignes, int Ligne, int Colonne)
		{
			return Lignes[Ligne].CustomData[Colonne];
		}

		/// <summary>
		/// Les colonnes de la liste sont en place à l'écran
		/// </summary>
		public event EventHandler ApresRestaureColonnes;

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ApresRestaureColonnes != null)
				ApresRestaureColonnes(this, e);
		}

		/// <summary>
		/// Un clic sur un en-tête y pose le tri de la liste (ImageIndex 0), qui est relue
		/// </summary>
		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			// Only the clicked column keeps ImageIndex 0, which Tri reads for the new ORDER BY.
			foreach (BColumnHeader c in Columns)
				c.ImageIndex = c.Index == e.Column ? 0 : -1;
			base.OnColumnClick(e);
			GeneListe();
		}

		/// <summary>
		/// Le tri de la colonne triée (ImageIndex 0, la première sinon) : son ChampTri, ou la colonne elle-même
		/// </summary>
		private string Tri
		{
			get
			{
				var colonnes = Columns.Cast<BrowseColumnHeader>().ToList();
				BrowseColumnHeader tri = colonnes.FirstOrDefault(c => c.ImageIndex == 0) ?? colonnes.First();
				if (!string.IsNullOrEmpty(tri.ChampTri))
					return tri.ChampTri;
				// "2" is the first column's first field, because field 1 is the reference.
				return tri == colonnes.First() ? "2" : tri.ChampSQL;
			}
		}

		/// <summary>
		/// La référence de la ligne, telle que lue en base
		/// </summary>
		public object GetChampDeReference(BListViewItem Ligne)
		{
			return Ligne.data[Ligne.data.Length - 2].donnee;
		}

		/// <summary>
		/// Index de la ligne de la référence, -1 si elle n'est pas dans la liste
		/// </summary>
		public int IndexReference(string Reference)
		{
			for (int i = 0; i < Items.Count; i++)
				if ((string)Items[i].Tag == Reference)
					return i;
			return -1;
		}

		/// <summary>
		/// Coche la ligne, sans le signaler à EvMultiSelectCheckChange
		/// </summary>
		public void AddMultiCheck(BListViewItem Ligne)
		{
			// The flag is cleared in finally, so a throwing ItemChecked handler cannot silence
			// later checks made by the user.
			_CocheParCode = true;
			try
			{
				Ligne.Checked = true;
			}
			finally
			{
				_CocheParCode = false;
			}
		}

		/// <summary>
		/// Coche la ligne n° Index ; un index hors de la liste est ignoré
		/// </summary>
		public void AddMultiCheck(int Index)
		{
			if (Index >= 0 && Index < Items.Count)
				AddMultiCheck(Items[Index]);
		}

		/// <summary>
		/// Les références des lignes cochées (ou sélectionnées si CheckedOnly est faux)
		/// </summary>
		public IEnumerable<string> GetSelectedNoInterne(bool CheckedOnly)
		{
			IEnumerable lignes = CheckedOnly ? (IEnumerable)CheckedItems : SelectedItems;
			// ToList takes a copy that is unaffected by later selection changes.
			return lignes.Cast<ListViewItem>().Select(l => (string)l.Tag).ToList();
		}
	}
}

