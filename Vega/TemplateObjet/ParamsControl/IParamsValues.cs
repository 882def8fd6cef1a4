namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Valeurs des paramètres de l'utilisateur transmises à une procédure de formatage
	/// </summary>
	public interface IParamsValues
	{
		/// <summary>
		/// La valeur du paramètre, "" s'il n'est pas renseigné
		/// </summary>
		string GetString(string Cle);

		/// <summary>
		/// Comportement du poste de l'utilisateur
		/// </summary>
		piu_Systeme.Parametre.Comportement LocalComportement { get; }
	}
}
