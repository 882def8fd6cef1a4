namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Valeurs des paramètres de l'utilisateur transmises à une procédure de formatage
	/// </summary>
	public interface IParamsValues
	{
		/// <summary>
		/// Comportement du poste de l'utilisateur
		/// </summary>
		piu_Systeme.Parametre.Comportement LocalComportement { get; }
	}
}
