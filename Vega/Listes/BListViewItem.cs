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
		public object[] CustomData = new object[0];
	}
}
