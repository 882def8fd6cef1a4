namespace TemplateObjet
{
	/// <summary>
	/// Le confort de l'utilisateur pour une fenêtre : le nom sous lequel ses réglages sont gardés
	/// (Parametre.CurrentUser.ConfortParams)
	/// </summary>
	public class UserConfort
	{
		public UserConfort(string NomDeSauveGarde)
		{
			this.NomDeSauveGarde = NomDeSauveGarde;
		}

		public string NomDeSauveGarde { get; private set; }

		/// <summary>
		/// Le réglage de la fenêtre, ou la valeur par défaut s'il n'a jamais été fait
		/// </summary>
		public object LoadParam(string Cle, object ValeurParDefaut)
		{
			return Parametre.CurrentUser.ConfortParams.GetParam(NomDeSauveGarde, Cle, ValeurParDefaut);
		}

		public void SauvParam(string Cle, object Valeur)
		{
			Parametre.CurrentUser.ConfortParams.SetParam(NomDeSauveGarde, Cle, Valeur);
		}
	}
}
