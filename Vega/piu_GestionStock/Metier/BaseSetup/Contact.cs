using RepGestionBase.Replication;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Contact tenu en mémoire par sa fiche : ses valeurs sont celles de son objet métier validé.
	/// Un contact ajouté n'est présenté qu'une fois sa saisie validée ; un contact supprimé est effacé
	/// de la base à l'écriture de la fiche.
	/// </summary>
	public abstract class Contact : IContact
	{
		protected Contact(MetierContact Metier)
		{
			MagicRef = new MagicNumber();
			Valider(Metier);
		}

		/// <summary>
		/// L'objet métier validé du contact
		/// </summary>
		internal MetierContact Metier { get; private set; }

		/// <summary>
		/// La saisie du contact a été validée
		/// </summary>
		internal bool Valide { get; set; }

		/// <summary>
		/// Le contact est supprimé de sa fiche
		/// </summary>
		internal bool Supprime { get; set; }

		/// <summary>
		/// Le contact prend les valeurs de l'objet métier validé
		/// </summary>
		internal void Valider(MetierContact Metier)
		{
			this.Metier = Metier;
			Metier.ContactEnMemoire = this;
		}

		public string Nom { get { return Metier.Texte("nom"); } }
		public string Prenom { get { return Metier.Texte("prenom"); } }
		public string Adresse1 { get { return Metier.Texte("adresse1"); } }
		public string Adresse2 { get { return Metier.Texte("adresse2"); } }
		public string Adresse3 { get { return Metier.Texte("adresse3"); } }
		public string Code_Postal { get { return Metier.Texte("code_postal"); } }
		public string Ville { get { return Metier.Texte("ville"); } }
		public string Pays { get { return Metier.NomPays; } }
		public string Province { get { return Metier.Province; } }
		public string Tel1 { get { return Metier.Texte("tel1"); } }
		public string Tel2 { get { return Metier.Texte("tel2"); } }
		public string Tel3 { get { return Metier.Texte("tel3"); } }
		public string Fax { get { return Metier.Texte("fax"); } }
		public string Mail1 { get { return Metier.Texte("mail1"); } }
		public string Mail2 { get { return Metier.Texte("mail2"); } }
		public MagicNumber MagicRef { get; private set; }
		public TypeQuarantaine Quarantaine { get { return TypeQuarantaine.NonDefini; } }
	}
}
