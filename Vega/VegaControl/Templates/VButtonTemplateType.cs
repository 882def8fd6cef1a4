namespace VegaControl.Templates
{
	/// <summary>
	/// Les boutons type d'une liste
	/// </summary>
	public enum VButtonTemplateType
	{
		Creer,
		Modifier,
		Supprimer,
		/// <summary>Nouvel élément d'une liste en mémoire</summary>
		New = Creer,
		Del = Supprimer,
		/// <summary>Crée une copie de la ligne sélectionnée</summary>
		Duplicate,
		btClone = Duplicate,
		Valider,
		Annuler,
		Fermer,
		OK,
	}
}
