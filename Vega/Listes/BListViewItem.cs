using System;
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
			/// Style de la cellule : 0 normal, n ≥ 2 le style StyleCase[n - 2] de la liste
			/// </summary>
			public int Apparence;
			/// <summary>L'objet que montre la cellule</summary>
			public object Tag;

			/// <summary>
			/// État de la case d'une colonne à cocher
			/// </summary>
			public CheckState Check;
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

		/// <summary>
		/// Ligne de ces valeurs ; la première est le texte affiché
		/// </summary>
		public BListViewItem(params BListViewModule[] Modules)
		{
			data = new Donnee[Modules.Length];
			Modules.CopyTo(data, 0);
			if (Modules.Length > 0)
				Text = System.Convert.ToString(Modules[0].donnee);
		}

		public readonly Donnee[] data;

		/// <summary>
		/// Les valeurs lues en plus des colonnes (Browse.SqlAddColSelect)
		/// </summary>
		public object[] CustomData = new object[0];

		#region Arbre

		/// <summary>
		/// Le nœud qui porte la ligne dans l'arbre, null à la racine
		/// </summary>
		public BListViewItem Node { get; set; }

		/// <summary>
		/// Niveau dans l'arbre (1 à la racine), négatif quand le nœud est fermé (ses descendants cachés)
		/// </summary>
		public int Niveau { get; set; }

		/// <summary>
		/// Niveau dans l'arbre compté depuis la racine de la liste, ouvert ou fermé
		/// </summary>
		public int NiveauAbs { get; set; }

		/// <summary>
		/// La liste qui montre l'arbre, à prévenir quand un nœud s'ouvre ou se ferme
		/// </summary>
		internal System.Action Rafraichir;

		public void OpenTree()
		{
			Basculer(Math.Abs(Niveau));
		}

		public void CloseTree()
		{
			Basculer(-Math.Abs(Niveau));
		}

		private void Basculer(int Valeur)
		{
			if (Niveau == Valeur)
				return;
			Niveau = Valeur;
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
					if (n.Niveau < 0)
						return false;
				return true;
			}
		}

		#endregion
	}
}
