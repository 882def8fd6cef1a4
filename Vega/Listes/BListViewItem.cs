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
	}
}
