using RepCommon;

namespace piu_Systeme.Parametre
{
	/// <summary>
	/// Options des fiches clients
	/// </summary>
	public class OptionClient
	{
		/// <summary>Type de carte (no_type_carte) d'un nouveau client ; le type 1 du schéma par défaut</summary>
		public string CarteDefaut { get; set; } = "1";

		/// <summary>Le code postal et la ville d'un client sont obligatoires</summary>
		public bool ForceCpVille { get; set; }

		/// <summary>Compte d'un nouveau client : un pour toute sa famille (Client) ou un par membre</summary>
		public TypeCompte TypeCompte { get; set; } = TypeCompte.Membre;

		/// <summary>Le code client (code barre de la carte) d'un nouveau client se saisit</summary>
		public bool SaisieCodeBarre { get; set; }
	}
}
