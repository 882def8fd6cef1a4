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
		OK,
		Cancel,
		/// <summary>Bouton sans libellé propre</summary>
		Generic,
		/// <summary>Validation permise même en lecture seule</summary>
		AcceptReadOnly,
	}
}
