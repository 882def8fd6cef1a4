using System.ComponentModel;

namespace piu_GestionStock.Metier.Client.MetierMailing
{
	/// <summary>
	/// Champs du client insérables dans un SMS par la balise #Champ# ; chacun est la colonne de même nom de la table membre
	/// </summary>
	public enum ChampSMS
	{
		[Description("Nom")]
		Nom,
		[Description("Prénom")]
		Prenom,
	}
}
