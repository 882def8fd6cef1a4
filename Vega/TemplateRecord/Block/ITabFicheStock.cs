using Listes;

namespace TemplateRecord.Block
{
	/// <summary>
	/// Fiche de stock placée à côté de listes de déclinaisons de modèles (critmod) : elle montre le stock de la
	/// ligne sélectionnée dans la dernière liste où la sélection a changé
	/// </summary>
	public interface ITabFicheStock
	{
		/// <summary>
		/// Une liste de plus que suit la fiche
		/// </summary>
		BListView BrowseCritmod { set; }

		/// <summary>
		/// Le rang de la colonne des listes qui porte les numéros de déclinaisons (critmod) de la ligne, séparés par des virgules
		/// </summary>
		int PosCustomNoCritmods { set; }
	}
}
