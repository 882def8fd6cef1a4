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
		/// <summary>Crée une copie de l'enregistrement sélectionné</summary>
		btClone,
		Duplicate = btClone,
		/// <summary>Valide ou annule la saisie d'une fenêtre</summary>
		Valider,
		Annuler,
	}
}
