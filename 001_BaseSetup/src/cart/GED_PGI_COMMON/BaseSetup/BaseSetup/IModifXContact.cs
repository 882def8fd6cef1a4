using System.Collections.Generic;
using piu_GestionStock.Metier.BaseSetup;
using RepMetier;

namespace BaseSetup
{
	/// <summary>
	/// Fiche qui tient des contacts (marque, fournisseur) : la saisie de ses contacts, ses contacts en mémoire
	/// et son objet métier
	/// </summary>
	public interface IModifXContact
	{
		string TypeFormSaisie { get; }
		List<IContact> ListContact { get; }
		CMetier MetierParent { get; }
	}
}
