/*
 * Supplier record built on MetierFourMarque: it binds the fournisseur table, its
 * contactfournisseur contacts and its links to brands. It adds the purchasing columns: multiplier,
 * franco, affiliation, defective handling, GLN, SIRET and the purchase-price coefficient. Contacts
 * go through the shared ListeContacts: AddContactFournisseur returns a reference,
 * CreateMetierContactFournisseur gives an edit object for it, and saving the record writes them
 * all. With ForceMarque set before the first save, the base Enregistrer also creates a brand with
 * the same coordinates and links both. SetPaZero requests a single reset of the purchase prices of
 * the supplier's models, run after the record is written.
 */
using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using RepGestionBase;
using RepGestionBase.Replication;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un fournisseur (table fournisseur) : ses coordonnées, ses conditions d'achat, sa marque par défaut,
	/// ses marques et ses contacts
	/// </summary>
	public class MetierFournisseur : MetierFourMarque
	{
		/// <summary>
		/// Gestion des articles défectueux chez le fournisseur
		/// </summary>
		public enum GDefectueux
		{
			/// <summary>
			/// Stored as an int in gdefectueux; a stored 0 reads as Oui.
			/// </summary>
			Oui = 0,
			Non = 1,
		}

		/// <summary>
		/// Un contact du fournisseur
		/// </summary>
		public class ContactFournisseur : Contact
		{
			/// <summary>
			/// Wraps a contact edit object for the record's contact list; the constructor's factory
			/// creates these for ListeContacts.
			/// </summary>
			internal ContactFournisseur(MetierContact Metier) : base(Metier)
			{
			}
		}

		/// <summary>
		/// Set by SetPaZero, used and then cleared by Enregistrer.
		/// </summary>
		private bool _PaZero;

		/// <summary>
		/// no_marque is the linked-key column for the lienfourmarque rows. The contact list gets
		/// the contact table, its parent column, a factory for empty edit objects, and a factory
		/// that wraps each one as ContactFournisseur.
		/// </summary>
		public MetierFournisseur(List<PluginMetier> PluginMetiers)
			: base("fournisseur", "no_fournisseur", "no_marque",
				   new ListeContacts("contactfournisseur", "no_fournisseur", () => new MetierContactFournisseur(null), m => new ContactFournisseur(m)), PluginMetiers)
		{
		}

		public static MetierFournisseur LoadFromFournisseur(ContexteFrontEnd ctx, string NoFournisseur, List<PluginMetier> PluginMetiers)
		{
			var res = new MetierFournisseur(PluginMetiers);
			// ChargerFiche reads the row, then the brand links and contacts keyed by the loaded
			// Cle.
			res.ChargerFiche(ctx, NoFournisseur);
			return res;
		}

		protected override MetierFourMarque NouvelleAssociee()
		{
			// The associated record created by ForceMarque is a brand; the base copies the shared
			// coordinate columns into it and sets its no_fournisseur.
			return new MetierMarque(null);
		}

		/// <summary>
		/// À la création, créer aussi la marque du fournisseur
		/// </summary>
		public bool ForceMarque { get { return CreerAssociee; } set { CreerAssociee = value; } }

		/// <summary>
		/// Key of the loaded or saved row; Enregistrer uses it to select the models to reset.
		/// </summary>
		public long GetFournisseurNoFournisseur() { return Cle; }
		public string GetFournisseurNom() { return Texte("nom"); }
		public void SetFournisseurNom(string Valeur) { Set("nom", Valeur); }
		public string GetFournisseurAdresse1() { return Texte("adresse1"); }
		public void SetFournisseurAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetFournisseurAdresse2() { return Texte("adresse2"); }
		public void SetFournisseurAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetFournisseurAdresse3() { return Texte("adresse3"); }
		public void SetFournisseurAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetFournisseurCodePostal() { return Texte("code_postal"); }
		public void SetFournisseurCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetFournisseurVille() { return Texte("ville"); }
		public void SetFournisseurVille(string Valeur) { Set("ville", Valeur); }
		public string GetFournisseurTel1() { return Texte("tel1"); }
		public void SetFournisseurTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetFournisseurTel2() { return Texte("tel2"); }
		public void SetFournisseurTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetFournisseurFax() { return Texte("fax"); }
		public void SetFournisseurFax(string Valeur) { Set("fax", Valeur); }
		public string GetFournisseurMailSC() { return Texte("mail_sc"); }
		public void SetFournisseurMailSC(string Valeur) { Set("mail_sc", Valeur); }
		public string GetFournisseurMailSL() { return Texte("mail_sl"); }
		public void SetFournisseurMailSL(string Valeur) { Set("mail_sl", Valeur); }
		public string GetFournisseurMailSU() { return Texte("mail_su"); }
		public void SetFournisseurMailSU(string Valeur) { Set("mail_su", Valeur); }
		public string GetFournisseurCodeClient() { return Texte("code_client"); }
		public void SetFournisseurCodeClient(string Valeur) { Set("code_client", Valeur); }
		public string GetFournisseurCodeCompta() { return Texte("code_compta"); }
		public void SetFournisseurCodeCompta(string Valeur) { Set("code_compta", Valeur); }
		public string GetFournisseurLibPaiement() { return Texte("paiment_lib"); }
		public void SetFournisseurLibPaiement(string Valeur) { Set("paiment_lib", Valeur); }
		/// <summary>UID de l'état personnalisé des bons de commande</summary>
		public string GetFournisseurDefCustomBon() { return Texte("def_custom_bon"); }
		public void SetFournisseurDefCustomBon(string Valeur) { Set("def_custom_bon", Valeur); }
		/// <summary>
		/// An unset country reads as 0 rather than null.
		/// </summary>
		public long GetFournisseurNoPays() { return NoLie("no_pays") ?? 0; }
		/// <summary>
		/// SetNo stores null for 0 or less, so passing 0 clears the country.
		/// </summary>
		public void SetFournisseurNoPays(long Valeur) { SetNo("no_pays", Valeur); }
		public long? GetFournisseurNoMarque() { return NoLie("no_marque"); }
		/// <summary>
		/// A null value or any value of 0 or less stores null, clearing the default brand.
		/// </summary>
		public void SetFournisseurNoMarque(long? Valeur) { SetNo("no_marque", Valeur); }
		public decimal GetFournisseurMulti() { return Get<decimal>("mult"); }
		public void SetFournisseurMulti(decimal Valeur) { Set("mult", Valeur); }
		/// <summary>Montant de commande au-delà duquel le port est offert</summary>
		public decimal GetFournisseurFranco() { return Get<decimal>("franco"); }
		public void SetFournisseurFranco(decimal Valeur) { Set("franco", Valeur); }
		/// <summary>Les magasins sont affiliés au fournisseur : les prix d'achat sont saisis à zéro</summary>
		public bool GetFournisseurAffiliation() { return Get<bool>("affiliation"); }
		public void SetFournisseurAffiliation(bool Valeur) { Set("affiliation", Valeur); }
		public GDefectueux GetFournisseurGDefectueux() { return (GDefectueux)Get<int>("gdefectueux"); }
		public void SetFournisseurGDefectueux(GDefectueux Valeur) { Set("gdefectueux", (int)Valeur); }
		public string GLN { get { return Texte("gln"); } set { Set("gln", value); } }
		public string SIRET { get { return Texte("siret"); } set { Set("siret", value); } }
		/// <summary>Coefficient des prix d'achat pour le showroom</summary>
		public decimal CoefPa { get { return Get<decimal>("coef_pa"); } set { Set("coef_pa", value); } }

		/// <summary>
		/// Returns the same value as GetFournisseurAffiliation.
		/// </summary>
		public bool IsAffiliationActiver()
		{
			return GetFournisseurAffiliation();
		}

		/// <summary>
		/// À l'écriture, remettre à zéro les prix d'achat (PAHT, PCFHT, PAMP) des modèles du fournisseur
		/// </summary>
		public void SetPaZero()
		{
			// Only sets the flag; nothing reaches the database until Enregistrer.
			_PaZero = true;
		}

		public override void Enregistrer(ContexteMetier ctx)
		{
			// The record, its brand links and its contacts are written first, so the key used by
			// the update is set even for a new supplier.
			base.Enregistrer(ctx);
			// Les modèles (articles) ne sont dans la base qu'avec leur module
			if (_PaZero && ctx.Pool.BaseSchema.GetColonne("modele", "pamp") != null)
				ctx.Executer("UPDATE modele SET paht = 0, pcfht = 0, pamp = 0 WHERE no_fournisseur = @p0", GetFournisseurNoFournisseur());
			// Cleared whether or not the update ran, so the next save does not repeat it. If an
			// earlier step throws, this line is not reached and the flag stays set.
			_PaZero = false;
		}

		#region Contacts

		/// <summary>
		/// Returns a new list on each call; the ContactFournisseur objects in it are the ones held
		/// by the record.
		/// </summary>
		public List<ContactFournisseur> GetContactFournisseur() { return _Contacts.Liste.Cast<ContactFournisseur>().ToList(); }
		/// <summary>
		/// Returns a MagicNumber, the kind of reference that the next two methods take.
		/// </summary>
		public MagicNumber AddContactFournisseur() { return _Contacts.Ajouter(); }
		/// <summary>
		/// A contact edited this way is a copy. It goes back into the list when its country is set
		/// with a context, and the record writes it on save.
		/// </summary>
		public MetierContactFournisseur CreateMetierContactFournisseur(MagicNumber Ref) { return (MetierContactFournisseur)_Contacts.Saisie(Ref); }
		public void DeleteContactFournisseur(MagicNumber Ref) { _Contacts.Supprimer(Ref); }

		#endregion Contacts

		#region Marques

		/// <summary>
		/// Les numéros des marques du fournisseur
		/// </summary>
		public List<string> GetMarques() { return _Liens.Liste; }
		/// <summary>
		/// Changes the links held by the record; Enregistrer writes them to the database with the
		/// record.
		/// </summary>
		public void AddMarque(long NoMarque) { _Liens.Ajouter(NoMarque); }
		public void DeleteMarque(long NoMarque) { _Liens.Retirer(NoMarque); }

		#endregion Marques
	}
}
