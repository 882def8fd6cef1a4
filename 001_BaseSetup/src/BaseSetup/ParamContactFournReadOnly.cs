using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
	/// <summary>
	/// Le contact fournisseur vu par ses saisies
	/// </summary>
	public static class ParamContactFournReadOnly
	{
		/// <summary>
		/// Erreurs de MetierContactFournisseur.CheckData
		/// </summary>
		public static class Erreurs
		{
			public const int ErrNom = MetierContact.ErrNom, ErrNoPays = MetierContact.ErrNoPays, ErrNoFournisseur = MetierContact.ErrNoParent;
		}
	}
}
