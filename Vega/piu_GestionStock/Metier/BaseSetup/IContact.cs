using RepGestionBase.Replication;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un contact d'une fiche (marque, fournisseur) tenu en mémoire avec elle
	/// </summary>
	public interface IContact
	{
		string Nom { get; }
		string Prenom { get; }
		string Adresse1 { get; }
		string Adresse2 { get; }
		string Adresse3 { get; }
		string Code_Postal { get; }
		string Ville { get; }
		/// <summary>Nom et province du pays du contact</summary>
		string Pays { get; }
		string Province { get; }
		string Tel1 { get; }
		string Tel2 { get; }
		string Tel3 { get; }
		string Fax { get; }
		string Mail1 { get; }
		string Mail2 { get; }
		/// <summary>Référence du contact dans sa fiche</summary>
		MagicNumber MagicRef { get; }
		TypeQuarantaine Quarantaine { get; }
	}
}
