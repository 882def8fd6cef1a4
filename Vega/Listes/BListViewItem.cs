using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// Ligne d'une liste remplie valeur par valeur : data[i].donnee est la valeur de la colonne i ;
	/// après les colonnes viennent la référence de la ligne puis son état de quarantaine
	/// </summary>
	public class BListViewItem : ListViewItem
	{
		/// <summary>
		/// Une valeur de la ligne
		/// </summary>
		public class Donnee
		{
			public object donnee;

			/// <summary>
			/// État de la case d'une colonne à cocher
			/// </summary>
			public CheckState Check;

			/// <summary>
			/// Les valeurs lues pour la colonne (plusieurs quand elle lit plusieurs expressions)
			/// </summary>
			internal object[] Valeurs;
		}

		/// <summary>
		/// Ligne d'une seule colonne, de ce texte
		/// </summary>
		public BListViewItem(string Texte) : this(1)
		{
			Text = Texte;
			data[0].donnee = Texte;
		}

		public BListViewItem(int NbColonnes)
		{
			data = new Donnee[NbColonnes + 2];
			for (int i = 0; i < data.Length; i++)
				data[i] = new Donnee();
		}

		public readonly Donnee[] data;

		/// <summary>
		/// Les valeurs lues en plus des colonnes (Browse.SqlAddColSelect)
		/// </summary>
		internal object[] DonneesAjoutees;

		#region Arbre

		/// <summary>
		/// Le nœud parent dans l'arbre, null à la racine
		/// </summary>
		public BListViewItem Node { get; internal set; }

		/// <summary>
		/// Profondeur dans l'arbre (1 à la racine)
		/// </summary>
		public int NiveauAbs { get; internal set; }

		/// <summary>
		/// La profondeur, négative quand le nœud est fermé (ses descendants cachés)
		/// </summary>
		public int Niveau { get { return _Ferme ? -NiveauAbs : NiveauAbs; } }

		private bool _Ferme;

		/// <summary>
		/// Le nœud a des descendants
		/// </summary>
		internal bool AEnfants;

		/// <summary>
		/// La liste qui montre l'arbre, à prévenir quand un nœud s'ouvre ou se ferme
		/// </summary>
		internal System.Action Rafraichir;

		public void OpenTree()
		{
			Basculer(false);
		}

		public void CloseTree()
		{
			Basculer(true);
		}

		internal void Basculer(bool Ferme)
		{
			if (_Ferme == Ferme)
				return;
			_Ferme = Ferme;
			if (Rafraichir != null)
				Rafraichir();
		}

		/// <summary>
		/// Ses ancêtres sont tous ouverts
		/// </summary>
		internal bool Visible
		{
			get
			{
				for (BListViewItem n = Node; n != null; n = n.Node)
					if (n._Ferme)
						return false;
				return true;
			}
		}

		#endregion
	}
}
