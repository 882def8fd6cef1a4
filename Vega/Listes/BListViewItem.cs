using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// Ligne d'une liste remplie valeur par valeur : data[i].donnee est la valeur de la colonne i ;
	/// après les colonnes viennent la référence de la ligne puis son état de quarantaine
	/// </summary>
	public class BListViewItem : ListViewItem
	{
		public BListViewItem(int NbColonnes)
		{
			data = new BListViewModule[NbColonnes + 2];
			for (int i = 0; i < data.Length; i++)
				data[i] = new BListViewModule(null);
		}

		/// <summary>
		/// Ligne de ces valeurs ; la première est le texte affiché
		/// </summary>
		public BListViewItem(params BListViewModule[] Modules)
		{
			data = Modules;
			if (Modules.Length > 0)
				Text = System.Convert.ToString(Modules[0].donnee);
		}

		public readonly BListViewModule[] data;
	}
}
