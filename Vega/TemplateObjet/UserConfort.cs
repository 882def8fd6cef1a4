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
	}
}
