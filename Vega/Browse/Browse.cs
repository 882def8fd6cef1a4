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
		/// Expression du tri de la liste sur cette colonne ; vide pour la colonne elle-même
		/// </summary>
		public string ChampTri { get; set; }

		/// <summary>
		/// Place de la colonne à l'écran
		/// </summary>
		public int PosIndex { get { return DisplayIndex; } }
	}

	/// <summary>
	/// Liste des lignes d'une requête : SELECT SqlChampDeReference, ChampSQL des colonnes FROM SqlAddTable WHERE SqlAddWhere,
	/// triée sur la colonne dont l'icône de tri est posée (ImageIndex 0, la première sinon ; un clic sur un en-tête
	/// y pose le tri). La référence de chaque ligne est gardée dans son Tag.
	/// </summary>
	public class Browse : ListeAvecBouton
	{
		public string GuidBrowse { get; set; }
		public bool SauveIcone { get; set; }
		public string SqlAddTable { get; set; }
		public string SqlAddWhere { get; set; }
		public string SqlChampDeReference { get; set; }

		/// <summary>
		/// Colonnes lues en plus de celles affichées
		/// </summary>
		public string SqlAddColSelect { get; set; }

		/// <summary>
		/// Les colonnes de la liste sont en place à l'écran
		/// </summary>
		public event System.EventHandler ApresRestaureColonnes;

		public Browse()
		{
			HeaderClickColumn += (s, Index) =>
			{
				foreach (BColumnHeader c in Columns)
					c.ImageIndex = c.Index == Index ? 0 : -1;
				GeneListe();
			};
		}

		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ApresRestaureColonnes != null)
				ApresRestaureColonnes(this, e);
		}

		/// <summary>
		/// La référence de la ligne
		/// </summary>
		public object GetChampDeReference(ListViewItem Ligne)
		{
			return Ligne.Tag;
		}

		/// <summary>
		/// Le tri de la requête
		/// </summary>
		private string Tri
		{
			get
			{
				var colonnes = Columns.Cast<BrowseColumnHeader>().ToList();
				BrowseColumnHeader tri = colonnes.FirstOrDefault(c => c.ImageIndex == 0) ?? colonnes.First();
				return string.IsNullOrEmpty(tri.ChampTri) ? (colonnes.IndexOf(tri) + 2).ToString() : tri.ChampTri;
			}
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
					   (string.IsNullOrEmpty(SqlAddColSelect) ? "" : ", " + SqlAddColSelect) +
					   " FROM " + SqlAddTable +
					   (string.IsNullOrEmpty(SqlAddWhere) ? "" : " WHERE " + SqlAddWhere) +
					   " ORDER BY " + Tri;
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
					var ligne = new BListViewItem(Columns.Count) { Tag = System.Convert.ToString(res.DataReader.GetValue(0)), UseItemStyleForSubItems = false };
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
