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
		/// <summary>Crée une copie de la ligne sélectionnée</summary>
		Duplicate,
		Valider,
		Annuler,
		Fermer,
	}
}
