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
		Valider,
		Annuler,
		Fermer,
	}
}
