using System;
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
		public ProcedureFormatage.PTransform procStyle;
	}

	/// <summary>
	/// Liste des lignes d'une requête : SELECT SqlChampDeReference, ChampSQL des colonnes FROM SqlAddTable WHERE SqlAddWhere,
	/// triée sur SqlAddOrder, sinon sur la première colonne. La référence de chaque ligne est gardée dans son Tag.
	/// En mode GT (AutoGT), les lignes d'une même référence n'en font qu'une : la valeur SqlChampDonneeGT de chacune
	/// est rangée dans la colonne de position SqlPosGT (colonnes 1, 2... ajoutées après les autres).
	/// En arbre (TreeColumn et TreeFormat), chaque ligne lue donne un nœud par niveau que TreeFormat découpe.
	/// </summary>
	public class Browse : ListeAvecBouton
	{
		public string GuidBrowse { get; set; }
		public bool SauveIcone { get; set; }
		public string SqlAddTable { get; set; }
		public string SqlAddWhere { get; set; }
		public string SqlChampDeReference { get; set; }
		public string SqlAddOrder { get; set; }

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

		private bool ModeGT { get { return AutoGT && !string.IsNullOrEmpty(SqlPosGT); } }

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
					   (ModeGT ? ", " + SqlChampDonneeGT + ", " + SqlPosGT : "") +
					   " FROM " + SqlAddTable +
					   (string.IsNullOrEmpty(SqlAddWhere) ? "" : " WHERE " + SqlAddWhere) +
					   " ORDER BY " + (string.IsNullOrEmpty(SqlAddOrder) ? "2" : SqlAddOrder);
			}
		}

		public override void GeneListe()
		{
			if (EventAvantGesliste != null)
				EventAvantGesliste(this, System.EventArgs.Empty);
			foreach (BColumnHeader c in _ColonnesGT)
				Columns.Remove(c);
			_ColonnesGT.Clear();

			var lignes = new List<ListViewItem>();
			var parReference = new Dictionary<string, ListViewItem>();
			var positions = new Dictionary<ListViewItem, SortedDictionary<int, object>>();
			var noeuds = new Dictionary<string, BNode>();
			var lecteur = new SQLDirectReader(SGBDM.ListeConnexions, Requete);
			lecteur.DatasTraitment += (r, res) =>
			{
				var dr = res.DataReader;
				// Nombre de valeurs lues par la colonne de l'arbre, une pour chacune des autres
				int nbArbre = dr.FieldCount - 1 - (ModeGT ? 2 : 0) - (Columns.Count - 1);
				while (dr.Read())
				{
					string reference = Convert.ToString(dr.GetValue(0));
					ListViewItem ligne;
					if (!ModeGT || !parReference.TryGetValue(reference, out ligne))
					{
						ligne = TreeColumn != null && TreeFormat != null ? Noeuds(dr, nbArbre, reference, lignes, noeuds) : new ListViewItem { Tag = reference };
						if (ligne == null)
							continue;
						ligne.UseItemStyleForSubItems = false;
						int champ = 1;
						for (int i = 0; i < Columns.Count; i++)
						{
							var colonne = (BrowseColumnHeader)Columns[i];
							bool arbre = colonne == TreeColumn && TreeFormat != null;
							object valeur = dr.GetValue(champ);
							champ += arbre ? nbArbre : 1;
							string texte = arbre ? ligne.Text : colonne.procStyle != null ? colonne.procStyle(null, null, new[] { valeur }) : Formate(colonne, valeur);
							ListViewItem.ListViewSubItem cellule = i == 0 ? ligne.SubItems[0] : ligne.SubItems.Add(texte);
							cellule.Text = texte;
							if (colonne.ColFont != null)
								cellule.Font = colonne.ColFont;
							cellule.ForeColor = ligne.ForeColor == ColorDisable ? ColorDisable : colonne.ColForeColor;
						}
						Colorer(ligne, lignes.Count);
						lignes.Add(ligne);
						parReference[reference] = ligne;
						positions[ligne] = new SortedDictionary<int, object>();
					}
					if (ModeGT && !dr.IsDBNull(dr.FieldCount - 1))
						positions[ligne][Convert.ToInt32(dr.GetValue(dr.FieldCount - 1))] = dr.GetValue(dr.FieldCount - 2);
				}
			};
			using (var trt = new ProgressTraitment(LString.From("Chargement de la liste"), null, null))
				lecteur.Execute(trt);

			BeginUpdate();
			if (ModeGT)
				AjouterPositions(lignes, positions);
			Items.Clear();
			Items.AddRange(lignes.ToArray());
			EndUpdate();
			OnApresGenerationList();
		}

		/// <summary>
		/// Ajoute les colonnes de positions et y range les valeurs de chaque ligne
		/// </summary>
		private void AjouterPositions(List<ListViewItem> Lignes, Dictionary<ListViewItem, SortedDictionary<int, object>> Positions)
		{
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
					object valeur;
					Positions[ligne].TryGetValue(pos, out valeur);
					ligne.SubItems.Add(Formate(FormatChamp, valeur)).BackColor = ligne.SubItems[0].BackColor;
				}
		}

		/// <summary>
		/// Crée les nœuds de la ligne lue qui n'existent pas encore ; retourne le plus profond, ou null s'il existait déjà
		/// </summary>
		private BNode Noeuds(System.Data.Common.DbDataReader Dr, int NbChamps, string Reference, List<ListViewItem> Lignes, Dictionary<string, BNode> Noeuds)
		{
			int debut = 1 + Columns.Cast<BColumnHeader>().TakeWhile(c => c != TreeColumn).Count();
			var champs = new object[NbChamps];
			for (int i = 0; i < NbChamps; i++)
				champs[i] = Dr.IsDBNull(debut + i) ? null : Dr.GetValue(debut + i);
			object[] references, quarantaines;
			object[] textes = TreeFormat(this, champs, out references, out quarantaines);

			BNode parent = null, dernier = null;
			string chemin = "";
			for (int niveau = 0; niveau < textes.Length && Convert.ToString(textes[niveau]) != ""; niveau++)
			{
				string reference = Convert.ToString(references[niveau]);
				if (reference == "")
					reference = Reference;
				chemin += "|" + reference;
				BNode noeud;
				if (Noeuds.TryGetValue(chemin, out noeud))
				{
					parent = noeud;
					continue;
				}
				noeud = new BNode { Niveau = niveau + 1, NiveauAbs = niveau + 1, Parent = parent, Tag = reference, Text = new string(' ', 4 * niveau) + Formate(TreeColumn, textes[niveau]) };
				string quarantaine = Convert.ToString(quarantaines[0]);
				if (niveau == textes.Length - 1 && quarantaine != "" && quarantaine != "0")
					noeud.ForeColor = ColorDisable;
				Noeuds[chemin] = noeud;
				if (dernier != null)
				{
					Colorer(dernier, Lignes.Count);
					Lignes.Add(dernier);
				}
				parent = dernier = noeud;
			}
			return dernier;
		}
	}
}
