namespace VegaControl.Templates
{
	/// <summary>
	/// Les boutons type d'une liste
	/// </summary>
	public enum VButtonTemplateType
	{
		Creer = 0,
		Ajouter = 0,
		Modifier = 1,
		Supprimer = 2,
	}
}
