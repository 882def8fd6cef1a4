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
		public ProcedureFormatage.PTransform procStyle;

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
	/// triée sur la première colonne. La référence de chaque ligne est gardée dans son Tag.
	/// </summary>
	public class Browse : ListeAvecBouton
	{
		public string GuidBrowse { get; set; }
		public bool SauveIcone { get; set; }
		public string SqlAddTable { get; set; }
		public string SqlAddWhere { get; set; }
		public string SqlChampDeReference { get; set; }

		/// <summary>
		/// Plusieurs lignes peuvent être sélectionnées, SqlLimite au plus
		/// </summary>
		public bool ActiveLimite { get { return MultiSelect; } set { MultiSelect = value; } }
		public int SqlLimite { get; set; } = 1;

		protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
		{
			if (e.IsSelected && ActiveLimite && SelectedIndices.Count > SqlLimite)
				e.Item.Selected = false;
			else
				base.OnItemSelectionChanged(e);
		}

		/// <summary>
		/// Au moins une ligne est sélectionnée
		/// </summary>
		public bool SelectValide()
		{
			return SelectedItems.Count > 0;
		}

		/// <summary>
		/// Les références des lignes sélectionnées
		/// </summary>
		public List<string> GetSelectedNoInterne()
		{
			return SelectedItems.Cast<ListViewItem>().Select(l => System.Convert.ToString(l.Tag)).ToList();
		}

		/// <summary>
		/// Bouton et requête d'un lien vers une autre liste
		/// </summary>
		public Button BLien { get; set; }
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
		/// La requête de la liste
		/// </summary>
		private string Requete
		{
			get
			{
				return "SELECT " + SqlChampDeReference + ", " + string.Join(", ", Columns.Select(c => ((BrowseColumnHeader)c).ChampSQL)) +
					   " FROM " + SqlAddTable +
					   (string.IsNullOrEmpty(SqlAddWhere) ? "" : " WHERE " + SqlAddWhere) +
					   " ORDER BY 2";
			}
		}

		public override void GeneListe()
		{
			if (EventAvantGesliste != null)
				EventAvantGesliste(this, System.EventArgs.Empty);
			var lignes = new List<ListViewItem>();
			var lecteur = new SQLDirectReader(SGBDM.ListeConnexions, Requete);
			lecteur.DatasTraitment += (r, res) =>
			{
				while (res.DataReader.Read())
				{
					var ligne = new ListViewItem { Tag = System.Convert.ToString(res.DataReader.GetValue(0)), UseItemStyleForSubItems = false };
					for (int i = 0; i < Columns.Count; i++)
					{
						var colonne = (BrowseColumnHeader)Columns[i];
						object valeur = res.DataReader.GetValue(i + 1);
						string texte = colonne.procStyle != null ? colonne.procStyle(null, null, new[] { valeur }) : Formate(colonne, valeur);
						ListViewItem.ListViewSubItem cellule = i == 0 ? ligne.SubItems[0] : ligne.SubItems.Add(texte);
						cellule.Text = texte;
						if (colonne.ColFont != null)
							cellule.Font = colonne.ColFont;
						cellule.ForeColor = colonne.ColForeColor;
					}
					Colorer(ligne, lignes.Count);
					lignes.Add(ligne);
				}
			};
			using (var trt = new ProgressTraitment(LString.From("Chargement de la liste"), null, null))
				lecteur.Execute(trt);

			BeginUpdate();
			Items.Clear();
			Items.AddRange(lignes.ToArray());
			EndUpdate();
			OnApresGenerationList();
		}
	}
}
