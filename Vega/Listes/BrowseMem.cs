using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RepGestionBase.Replication;

namespace Listes
{
	/// <summary>
	/// Liste d'objets tenus en mémoire : AppelLigneParLigne remplit chaque ligne (ses valeurs, puis sa référence
	/// et son état de quarantaine après les colonnes) ; une ligne en quarantaine prend la couleur ColorDisable.
	/// Un clic sur une cellule d'une colonne ColonneEdit ouvre sa saisie (ControlSaisies) ; la saisie est validée
	/// par Entrée ou en quittant la cellule (ValideChampSaisie). Les colonnes se déplacent à la souris (ColumnMove).
	/// </summary>
	public class BrowseMem<T> : ListeAvecBouton
	{
		public delegate void TAppelLigneParLigne(List<T> Liste, T DonneeDansListe, BListViewItem Ligne);
		public delegate void TValideChampSaisie(object sender, EventArgsEdit e);
		public delegate void TChangeColonneDePlace(object sender, EventArgsColonneChange e);

		/// <summary>
		/// Remplit la ligne de l'objet
		/// </summary>
		public event TAppelLigneParLigne AppelLigneParLigne;

		/// <summary>
		/// La saisie d'une cellule est validée ; la cellule a déjà pris la valeur saisie
		/// </summary>
		public event TValideChampSaisie ValideChampSaisie;

		/// <summary>
		/// Une colonne a été déplacée
		/// </summary>
		public event TChangeColonneDePlace ChangeColonneDePlace;

		/// <summary>
		/// Les colonnes ont pris leur disposition
		/// </summary>
		public event EventHandler ApresRestaureColonnes;

		/// <summary>
		/// La liste vient d'être affichée
		/// </summary>
		public event EventBrowse ApresConstructionListe;

		/// <summary>
		/// La barre de défilement horizontale apparaît ou disparaît
		/// </summary>
		public event EventHandler ChangeVisibleHScrollbar;

		/// <summary>
		/// Contrôles de saisie des cellules, désignés par BColumnHeader.TypeSaisie (1 pour le premier)
		/// </summary>
		public List<IControlSaisie> ControlSaisies { get; } = new List<IControlSaisie>();

		/// <summary>
		/// La disposition des colonnes est sauvegardée
		/// </summary>
		public bool SauveColList { get; set; }

		/// <summary>
		/// Les colonnes se déplacent à la souris
		/// </summary>
		public bool ColumnMove
		{
			get { return AllowColumnReorder; }
			set { AllowColumnReorder = value; }
		}

		/// <summary>
		/// Espace entre le bord de la liste et ses lignes
		/// </summary>
		public int DistanceAvecleBord { get { return 2; } }

		/// <summary>
		/// Hauteur de la barre de défilement horizontale
		/// </summary>
		public int HauteurScrollBarH { get { return SystemInformation.HorizontalScrollBarHeight; } }

		private readonly EditeurTexte _EditeurTexte = new EditeurTexte();
		private IControlSaisie _Editeur;
		private int _LigneEditee, _ColonneEditee;
		private bool _HScrollVisible;
		private List<T> _Liste = new List<T>();

		public BrowseMem()
		{
			AllowColumnReorder = true;
			Items = new Lignes(this);
			ColumnReordered += Colonne_Deplacee;
		}

		/// <summary>
		/// Les lignes de la liste, avec leurs valeurs
		/// </summary>
		public new Lignes Items { get; private set; }

		/// <summary>
		/// Les lignes d'une liste en mémoire
		/// </summary>
		public class Lignes
		{
			private readonly BrowseMem<T> _Liste;

			internal Lignes(BrowseMem<T> Liste)
			{
				_Liste = Liste;
			}

			public int Count { get { return _Liste.BaseItems.Count; } }

			public BListViewItem this[int Index] { get { return (BListViewItem)_Liste.BaseItems[Index]; } }
		}

		private BListViewItemCollection BaseItems { get { return base.Items; } }

		/// <summary>
		/// Les objets de la liste ; la liste est réaffichée, sans sélection
		/// </summary>
		public List<T> Liste
		{
			get { return _Liste; }
			set
			{
				_Liste = value ?? new List<T>();
				Afficher(false);
			}
		}

		/// <summary>
		/// L'objet de la ligne sélectionnée, ou null
		/// </summary>
		public object ChampDeReference
		{
			get { return SelectValide() ? (object)_Liste[Selected] : null; }
		}

		/// <summary>
		/// Crée une colonne de taille : étroite, centrée
		/// </summary>
		protected BColumnHeader CreateColTaille()
		{
			return new BColumnHeader { Width = 45, TextAlign = HorizontalAlignment.Center, ListView = this };
		}

		public override void GeneListe()
		{
			GeneListeNonThread();
			OnApresGenerationList();
		}

		/// <summary>
		/// Affiche la liste dans le fil de la fenêtre
		/// </summary>
		public void GeneListeNonThread()
		{
			Afficher(true);
			if (ApresConstructionListe != null)
				ApresConstructionListe(this, new EventBrowseArgs(BaseItems));
		}

		/// <summary>
		/// Les colonnes dépassent-elles la largeur de la liste ?
		/// </summary>
		public bool IsHScrollVisible()
		{
			int largeur = 0;
			foreach (BColumnHeader c in Columns)
				largeur += c.Width;
			return largeur > ClientSize.Width;
		}

		private void Afficher(bool GarderSelection)
		{
			FinSaisie();
			DebutRegeneration();
			BeginUpdate();
			BaseItems.Clear();
			foreach (T donnee in _Liste)
			{
				var ligne = new BListViewItem(Columns.Count);
				if (AppelLigneParLigne != null)
					AppelLigneParLigne(_Liste, donnee, ligne);
				for (int i = 0; i < Columns.Count; i++)
				{
					string texte = Formate(Columns[i], ligne.data[i].donnee);
					if (i == 0)
						ligne.Text = texte;
					else
						ligne.SubItems.Add(texte);
				}
				ligne.Tag = ligne.data[Columns.Count].donnee;
				Colorer(ligne, BaseItems.Count);
				if (ligne.data[Columns.Count + 1].donnee is int && (int)ligne.data[Columns.Count + 1].donnee != (int)TypeQuarantaine.NonDefini)
					ligne.ForeColor = ColorDisable;
				BaseItems.Add(ligne);
			}
			EndUpdate();
			FinRegeneration(GarderSelection);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ApresRestaureColonnes != null)
				ApresRestaureColonnes(this, EventArgs.Empty);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			bool visible = IsHScrollVisible();
			if (visible == _HScrollVisible)
				return;
			_HScrollVisible = visible;
			if (ChangeVisibleHScrollbar != null)
				ChangeVisibleHScrollbar(this, EventArgs.Empty);
		}

		/// <summary>
		/// La colonne glissée prend sa nouvelle place, puis ChangeColonneDePlace est signalé
		/// </summary>
		private void Colonne_Deplacee(object sender, ColumnReorderedEventArgs e)
		{
			if (e.Cancel)
				return;
			e.Cancel = true;
			FinSaisie();
			e.Header.DisplayIndex = e.NewDisplayIndex;
			if (ChangeColonneDePlace != null)
				ChangeColonneDePlace(this, new EventArgsColonneChange((BColumnHeader)e.Header));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			ListViewHitTestInfo info = HitTest(e.Location);
			if (info.Item != null && info.SubItem != null)
				EditerCellule(info.Item.Index, info.Item.SubItems.IndexOf(info.SubItem));
		}

		/// <summary>
		/// Ouvre la saisie de la cellule, si sa colonne se saisit
		/// </summary>
		public void EditerCellule(int Ligne, int Colonne)
		{
			FinSaisie();
			BColumnHeader colonne = Columns[Colonne];
			if (!colonne.ColonneEdit || !Enabled)
				return;
			_Editeur = colonne.TypeSaisie > 0 && colonne.TypeSaisie <= ControlSaisies.Count ? ControlSaisies[colonne.TypeSaisie - 1] : _EditeurTexte;
			_LigneEditee = Ligne;
			_ColonneEditee = Colonne;
			_Editeur.Donnee = Items[Ligne].data[Colonne].donnee;

			Rectangle cellule = BaseItems[Ligne].SubItems[Colonne].Bounds;
			var editeur = (Control)_Editeur;
			editeur.Bounds = new Rectangle(cellule.X, cellule.Y, colonne.Width, cellule.Height);
			editeur.KeyDown += Editeur_KeyDown;
			editeur.Leave += Editeur_Fin;
			editeur.Validated += Editeur_Fin;
			Controls.Add(editeur);
			editeur.BringToFront();
			editeur.Focus();
		}

		private void Editeur_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
			{
				e.Handled = true;
				FinSaisie();
				Focus();
			}
		}

		private void Editeur_Fin(object sender, EventArgs e)
		{
			FinSaisie();
		}

		/// <summary>
		/// Valide la saisie en cours : la cellule prend la valeur saisie, puis ValideChampSaisie est signalé
		/// </summary>
		private void FinSaisie()
		{
			IControlSaisie editeur = _Editeur;
			if (editeur == null)
				return;
			_Editeur = null;
			var controle = (Control)editeur;
			controle.KeyDown -= Editeur_KeyDown;
			controle.Leave -= Editeur_Fin;
			controle.Validated -= Editeur_Fin;
			Controls.Remove(controle);
			if (_LigneEditee >= BaseItems.Count)
				return;

			BColumnHeader colonne = Columns[_ColonneEditee];
			Items[_LigneEditee].data[_ColonneEditee].donnee = editeur.Donnee;
			BaseItems[_LigneEditee].SubItems[_ColonneEditee].Text = Formate(colonne, editeur.Donnee);
			if (ValideChampSaisie != null)
				ValideChampSaisie(this, new EventArgsEdit(colonne, editeur));
		}

		/// <summary>
		/// Saisie d'une cellule en texte
		/// </summary>
		private class EditeurTexte : TextBox, IControlSaisie
		{
			public object Donnee
			{
				get { return Text; }
				set { Text = value == null ? "" : Convert.ToString(value); }
			}
		}
	}
}
