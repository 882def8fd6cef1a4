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

		/// <summary>Le nœud parent, null à la racine</summary>
		public BNode Parent { get { return Node as BNode; } set { Node = value; } }
	}
}
