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
		Ajouter = Creer,
		Del = Supprimer,
		/// <summary>Crée une copie de la ligne sélectionnée</summary>
		Duplicate,
		btClone = Duplicate,
		Valider,
		Annuler,
		Fermer,
		OK,
		Cancel = Annuler,
		/// <summary>Bouton sans libellé propre</summary>
		Generic = 8,
		/// <summary>Validation permise même en lecture seule</summary>
		AcceptReadOnly = Valider,
	}
}
