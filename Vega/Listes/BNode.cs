using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// Nœud d'une liste en arbre : son niveau (1 pour la racine) et le nœud qui le porte
	/// </summary>
	public class BNode : BListViewItem
	{
		public BNode(int NbColonnes) : base(NbColonnes)
		{
		}

		/// <summary>Niveau du nœud dans l'arbre</summary>
		public int Niveau { get; set; }

		/// <summary>Niveau du nœud compté depuis la racine de la liste</summary>
		public int NiveauAbs { get; set; }

		/// <summary>Le nœud parent, null à la racine</summary>
		public BNode Parent { get; set; }
	}
}
