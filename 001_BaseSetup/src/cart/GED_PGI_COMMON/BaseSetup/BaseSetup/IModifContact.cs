using RepMetier;

namespace BaseSetup
{
	/// <summary>
	/// Saisie d'un contact qui peut travailler dans la fiche de sa marque ou de son fournisseur :
	/// GestionContacts lui donne l'objet métier de cette fiche
	/// </summary>
	public interface IModifContact
	{
		CMetier MetierParent { set; }
	}
}
