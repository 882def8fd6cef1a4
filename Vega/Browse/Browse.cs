using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using LienSGBDM;
using LoadResources;
using Listes;
using System.Drawing;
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
		public bool AutoTrie { get; set; }
		public string ChampSQL { get; set; }
		public string InfoToolTip { get; set; }
		/// <summary>
		/// Les cellules de la colonne portent une case à cocher (BListViewItem.data[i].Check)
		/// </summary>
		public bool CheckBox { get; set; }
		/// <summary>
		/// Rang de la colonne à l'affichage
		/// </summary>
		public int PosIndex { get; set; }
		public ProcedureFormatage.PTransform procStyle;
	}

	/// <summary>
	/// Liste des lignes d'une requête : SELECT SqlChampDeReference, ChampSQL des colonnes, SqlAddColSelect FROM SqlAddTable
	/// WHERE SqlAddWhere, triée sur la première colonne. Une colonne peut lire plusieurs expressions (séparées par des virgules),
	/// rendues ensemble à son procStyle. La référence de chaque ligne est gardée dans son Tag, les valeurs de SqlAddColSelect
	/// sont ses données ajoutées (GetCustomData).
	/// </summary>
	public class Browse : ListeAvecBouton
	{
		public string GuidBrowse { get; set; }
		public bool SauveIcone { get; set; }
		public string SqlAddTable { get; set; }
		public string SqlAddWhere { get; set; }
		public string SqlChampDeReference { get; set; }

		/// <summary>
		/// Expressions lues en plus des colonnes, données ajoutées de chaque ligne
		/// </summary>
		public string SqlAddColSelect { get; set; }

		/// <summary>
		/// Appelée pour chaque ligne lue, après son ajout à la liste
		/// </summary>
		public PTransformeGT procGT;

		/// <summary>
		/// Droits demandés pour travailler dans la liste
		/// </summary>
		public IOLicence.CSTRights Rights { get; set; }

		/// <summary>
		/// Les enregistrements de la liste peuvent être modifiés
		/// </summary>
		public bool AutorisationDeModification { get; set; }

		/// <summary>
		/// Ordre des lignes ; vide pour la première colonne
		/// </summary>
		public string SqlAddOrder { get; set; }

		/// <summary>
		/// Le nombre de lignes lues est limité
		/// </summary>
		public bool ActiveLimite { get; set; }

		/// <summary>
		/// Un clic sur un en-tête trie la liste
		/// </summary>
		public bool HeaderCliquable { get; set; }

		/// <summary>
		/// Place de chaque ligne dans l'arbre, tiré des valeurs de la colonne TreeColumn
		/// </summary>
		public PTreeFormat TreeFormat { get; set; }

		/// <summary>
		/// Toutes les lignes de l'arbre, affichées ou cachées sous un nœud fermé
		/// </summary>
		private readonly BListViewItemCollection _Arbre = new BListViewItemCollection();

		/// <summary>
		/// La liste vient d'être construite
		/// </summary>
		public event EventBrowse ApresConstructionListe;

		/// <summary>
		/// L'utilisateur a coché ou décoché les cases des lignes
		/// </summary>
		public event EventHandler<EventArgsCheckBox> EvCheckBoxChange;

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
		/// Les expressions d'une liste séparée par des virgules, hors des parenthèses et des chaînes
		/// </summary>
		private static List<string> Expressions(string Champs)
		{
			var res = new List<string>();
			if (string.IsNullOrWhiteSpace(Champs))
				return res;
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
		/// La requête de la liste
		/// </summary>
		private string Requete
		{
			get
			{
				return "SELECT " + string.Join(", ", new[] { SqlChampDeReference }.Concat(Columns.Select(c => ((BrowseColumnHeader)c).ChampSQL)).Concat(Expressions(SqlAddColSelect))) +
					   " FROM " + SqlAddTable +
					   (string.IsNullOrEmpty(SqlAddWhere) ? "" : " WHERE " + SqlAddWhere) +
					   " ORDER BY " + (string.IsNullOrEmpty(SqlAddOrder) ? "2" : SqlAddOrder);
			}
		}

		public override void GeneListe()
		{
			if (EventAvantGesliste != null)
				EventAvantGesliste(this, EventArgs.Empty);
			var colonnes = Columns.Cast<BrowseColumnHeader>().ToArray();
			int[] largeurs = colonnes.Select(c => Math.Max(1, Expressions(c.ChampSQL).Count)).ToArray();
			int nbAjoutees = Expressions(SqlAddColSelect).Count;
			var lignes = new BListViewItemCollection();
			var lecteur = new SQLDirectReader(SGBDM.ListeConnexions, Requete);
			lecteur.DatasTraitment += (r, res) =>
			{
				DbDataReader lu = res.DataReader;
				while (lu.Read())
				{
					var ligne = new BListViewItem(colonnes.Length) { Tag = Convert.ToString(lu.GetValue(0)), UseItemStyleForSubItems = false };
					int pos = 1;
					for (int i = 0; i < colonnes.Length; i++)
					{
						var valeurs = new object[largeurs[i]];
						for (int j = 0; j < valeurs.Length; j++)
							valeurs[j] = lu.GetValue(pos++);
						ligne.data[i].donnee = valeurs.Length == 1 ? valeurs[0] : valeurs;
						ligne.data[i].Valeurs = valeurs;
					}
					ligne.data[colonnes.Length].donnee = ligne.Tag;
					Placer(ligne, lignes);
					ligne.DonneesAjoutees = new object[nbAjoutees];
					for (int j = 0; j < nbAjoutees; j++)
						ligne.DonneesAjoutees[j] = lu.IsDBNull(pos + j) ? null : lu.GetValue(pos + j);
					lignes.Add(ligne);
					if (procGT != null)
						procGT(lu, lignes.Count - 1, colonnes, lignes, ligne);
					Afficher(ligne);
					Colorer(ligne, lignes.Count - 1);
				}
			};
			using (var trt = new ProgressTraitment(LString.From("Chargement de la liste"), null, null))
				lecteur.Execute(trt);

			_Arbre.Clear();
			if (TreeColumn != null && TreeFormat != null)
			{
				_Arbre.AddRange(lignes);
				foreach (BListViewItem l in lignes)
					Afficher(l);
			}
			BeginUpdate();
			Items.Clear();
			Items.AddRange(lignes.ToArray());
			EndUpdate();
			OnApresGenerationList();
			if (ApresConstructionListe != null)
				ApresConstructionListe(this, new EventBrowseArgs());
		}

		/// <summary>
		/// Place la ligne dans l'arbre, sous le dernier nœud moins profond lu avant elle
		/// </summary>
		private void Placer(BListViewItem Ligne, BListViewItemCollection Precedentes)
		{
			int i = Columns.Cast<BColumnHeader>().ToList().IndexOf(TreeColumn);
			if (i < 0 || TreeFormat == null)
				return;
			object[] refs, quarantaines;
			object[] libelles = TreeFormat(this, Ligne.data[i].Valeurs, out refs, out quarantaines);
			int profondeur = Array.FindLastIndex(libelles, l => l != null);
			Ligne.NiveauAbs = profondeur;
			Ligne.data[i].donnee = libelles[profondeur];
			Ligne.data[i].Valeurs = null;
			Ligne.Rafraichir = AfficherArbre;
			for (int j = Precedentes.Count - 1; j >= 0; j--)
				if (Precedentes[j].NiveauAbs < profondeur)
				{
					Ligne.Node = Precedentes[j];
					Ligne.Node.AEnfants = true;
					break;
				}
			string quarantaine = quarantaines != null && profondeur < quarantaines.Length ? Convert.ToString(quarantaines[profondeur]) : "0";
			if (quarantaine != "" && quarantaine != "0")
				Ligne.ForeColor = ColorDisable;
		}

		/// <summary>
		/// Affiche les lignes de l'arbre dont les ancêtres sont ouverts
		/// </summary>
		private void AfficherArbre()
		{
			object selection = ReferenceSelectionnee;
			BeginUpdate();
			Items.Clear();
			foreach (BListViewItem l in _Arbre)
			{
				Afficher(l);
				if (l.Visible)
					Items.Add(l);
			}
			foreach (BListViewItem l in Items)
				l.Selected = selection != null && Equals(l.Tag, selection);
			EndUpdate();
		}

		/// <summary>
		/// Écrit les cellules de la ligne depuis ses valeurs
		/// </summary>
		private void Afficher(BListViewItem Ligne)
		{
			while (Ligne.SubItems.Count < Columns.Count)
				Ligne.SubItems.Add("");
			for (int i = 0; i < Columns.Count; i++)
			{
				var colonne = (BrowseColumnHeader)Columns[i];
				object[] valeurs = Ligne.data[i].Valeurs ?? new[] { Ligne.data[i].donnee };
				string texte = colonne.procStyle != null ? colonne.procStyle(null, null, valeurs) : Formate(colonne, Ligne.data[i].donnee);
				if (colonne.CheckBox)
					texte = (Ligne.data[i].Check == CheckState.Checked ? "\u2611 " : "\u2610 ") + texte;
				if (colonne == TreeColumn && Ligne.NiveauAbs > 0)
					texte = new string(' ', 4 * (Ligne.NiveauAbs - 1)) + (Ligne.AEnfants ? (Ligne.Niveau < 0 ? "[+] " : "[-] ") : "    ") + texte;
				ListViewItem.ListViewSubItem cellule = Ligne.SubItems[i];
				cellule.Text = texte;
				if (colonne.ColFont != null)
					cellule.Font = colonne.ColFont;
				cellule.ForeColor = colonne.ColForeColor;
			}
		}

		/// <summary>
		/// Un clic sur la case d'une colonne à cocher la coche ou la décoche
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			ListViewHitTestInfo info = HitTest(e.Location);
			var ligne = info.Item as BListViewItem;
			if (ligne == null || info.SubItem == null)
				return;
			int i = ligne.SubItems.IndexOf(info.SubItem);
			if (i >= 0 && i < Columns.Count && Columns[i] == TreeColumn && ligne.AEnfants && e.X - info.SubItem.Bounds.X < 8 * (ligne.NiveauAbs + 2))
			{
				ligne.Basculer(ligne.Niveau > 0);
				return;
			}
			var colonne = i >= 0 && i < Columns.Count ? Columns[i] as BrowseColumnHeader : null;
			if (colonne == null || !colonne.CheckBox)
				return;
			ligne.data[i].Check = ligne.data[i].Check == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
			Afficher(ligne);
			if (EvCheckBoxChange != null)
				EvCheckBoxChange(this, new EventArgsCheckBox(new[] { ligne }));
		}

		/// <summary>
		/// Une ligne est sélectionnée
		/// </summary>
		public bool SelectValide()
		{
			return SelectedItem != null;
		}

		/// <summary>
		/// La référence de la ligne sélectionnée, en tête du tableau ; vide sans sélection
		/// </summary>
		public object[] GetSelectedNoInterne()
		{
			return SelectedItem == null ? new object[0] : new[] { SelectedItem.Tag };
		}

		/// <summary>
		/// La référence de la ligne
		/// </summary>
		public object GetChampDeReference(BListViewItem Ligne)
		{
			return Ligne.Tag;
		}

		/// <summary>
		/// La référence de la ligne sélectionnée, ou null
		/// </summary>
		public object ChampDeReference { get { return ReferenceSelectionnee; } }

		/// <summary>
		/// La donnée ajoutée (SqlAddColSelect) de ce rang de la ligne sélectionnée, ou null
		/// </summary>
		public object GetCustomData(int Index)
		{
			var ligne = SelectedItems.Count > 0 ? SelectedItems[0] as BListViewItem : null;
			return ligne == null || ligne.DonneesAjoutees == null || Index >= ligne.DonneesAjoutees.Length ? null : ligne.DonneesAjoutees[Index];
		}
	}
}
