using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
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
		public string InfoToolTip { get; set; }

		/// <summary>
		/// Impose une mise en forme à la colonne (AutoFormat.ForceFormat)
		/// </summary>
		public void ForceFormat(FormatHeaderType Type, params string[] Alias)
		{
			AutoFormat.ForceFormat(this, Type, Alias);
		}
	}

	/// <summary>
	/// Liste des lignes d'une requête : SELECT SqlChampDeReference, ChampSQL des colonnes, SqlAddColSelect FROM SqlAddTable
	/// WHERE SqlAddWhere (et les restrictions de son filtre), triée sur la première colonne. Chaque ligne garde sa référence
	/// dans son Tag (en texte) et après ses colonnes (telle que lue), ses valeurs SqlAddColSelect dans CustomData.
	/// En MultiSelect, les lignes se cochent.
	/// </summary>
	public class Browse : ListeAvecBouton
	{
		private readonly Filters.FilterComponent _Filtre = new Filters.FilterComponent();

		public string GuidBrowse { get; set; }
		public bool SauveIcone { get; set; }
		public string SqlAddTable { get; set; }
		public string SqlAddWhere { get; set; }
		public string SqlChampDeReference { get; set; }

		/// <summary>
		/// Valeurs lues en plus des colonnes, sans être affichées (GetCustomData)
		/// </summary>
		public string SqlAddColSelect { get; set; }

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
		/// Styles des cellules, désignés par leur Apparence
		/// </summary>
		public List<BStyle> StyleCase { get; } = new List<BStyle>();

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

		private bool _CocheParCode;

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
				string conditions = (string.IsNullOrEmpty(SqlAddWhere) ? "TRUE" : "(" + SqlAddWhere + ")") + _Filtre.Condition(SqlAddTable);
				return "SELECT " + SqlChampDeReference + ", " + string.Join(", ", Columns.Select(c => ((BrowseColumnHeader)c).ChampSQL)) +
					   (string.IsNullOrEmpty(SqlAddColSelect) ? "" : ", " + SqlAddColSelect) +
					   " FROM " + SqlAddTable + " WHERE " + conditions + " ORDER BY 2";
			}
		}

		public override void GeneListe()
		{
			if (EventAvantGesliste != null)
				EventAvantGesliste(this, System.EventArgs.Empty);
			var lignes = new List<BListViewItem>();
			var lecteur = new SQLDirectReader(SGBDM.ListeConnexions, Requete);
			lecteur.DatasTraitment += (r, res) =>
			{
				while (res.DataReader.Read())
				{
					var ligne = new BListViewItem(Columns.Count) { Tag = System.Convert.ToString(res.DataReader.GetValue(0)), UseItemStyleForSubItems = false };
					ligne.data[Columns.Count].donnee = res.DataReader.GetValue(0);
					for (int i = 0; i < Columns.Count; i++)
					{
						var colonne = Columns[i];
						object valeur = res.DataReader.GetValue(i + 1);
						ligne.data[i].donnee = valeur;
						string texte = colonne.procStyle != null ? colonne.procStyle(null, null, new[] { valeur }) : Formate(colonne, valeur);
						ListViewItem.ListViewSubItem cellule = i == 0 ? ligne.SubItems[0] : ligne.SubItems.Add(texte);
						cellule.Text = texte;
						if (colonne.ColFont != null)
							cellule.Font = colonne.ColFont;
						cellule.ForeColor = colonne.ColForeColor;
					}
					ligne.CustomData = Enumerable.Range(Columns.Count + 1, res.DataReader.FieldCount - Columns.Count - 1)
												 .Select(res.DataReader.GetValue).Select(v => v is System.DBNull ? null : v).ToArray();
					Colorer(ligne, lignes.Count);
					lignes.Add(ligne);
				}
			};
			using (var trt = new ProgressTraitment(LString.From("Chargement de la liste"), null, null))
				lecteur.Execute(trt);

			BeginUpdate();
			Items.Clear();
			Items.AddRange(lignes.ToArray());
			if (ApresConstructionListe != null)
				ApresConstructionListe(this, new EventBrowseArgs(Items));
			foreach (BListViewItem ligne in lignes)
				for (int i = 0; i < Columns.Count; i++)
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
			OnApresGenerationList();
		}

		protected override void OnItemChecked(ItemCheckedEventArgs e)
		{
			base.OnItemChecked(e);
			if (EvMultiSelectCheckChange != null && !_CocheParCode)
				EvMultiSelectCheckChange(this, e);
		}

		/// <summary>
		/// Index de la ligne sélectionnée, -1 sans sélection
		/// </summary>
		public int Selected
		{
			get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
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
		/// La référence de la ligne, telle que lue en base
		/// </summary>
		public object GetChampDeReference(BListViewItem Ligne)
		{
			return Ligne.data[Columns.Count].donnee;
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
			return lignes.Cast<ListViewItem>().Select(l => (string)l.Tag).ToList();
		}
	}
}
