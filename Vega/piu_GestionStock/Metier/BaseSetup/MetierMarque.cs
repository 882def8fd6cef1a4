/*
 * Reads and edits a marque row on top of MetierFourMarque, which receives the table, key, the
 * no_fournisseur column, a contact list on table contactmarque keyed by no_marque, and the
 * factories that list uses. Field accessors read through Texte and NoLie and write through Set and
 * SetNo; contacts are reached by MagicNumber through _Contacts and supplier links by number
 * through _Liens. ForceFournisseur switches the base's CreerAssociee, whose associated record is
 * built by NouvelleAssociee.
 */
using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using RepGestionBase.Replication;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Une marque (table marque) : ses coordonnées, son fournisseur par défaut, ses fournisseurs et ses contacts
	/// </summary>
	public class MetierMarque : MetierFourMarque
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class Erreurs
		{
			/// <summary>
			/// Each name takes the value of the matching code inherited from MetierFourMarque, so
			/// callers can test CheckData results with either.
			/// </summary>
			public const int nomMarqueEstVide = ErrNom, paysIncorrect = ErrPays, contactInconsistant = ErrContactInconsistant, contactIncorrect = ErrContactIncorrect;
		}

		/// <summary>
		/// Un contact de la marque
		/// </summary>
		public class ContactMarque : Contact
		{
			internal ContactMarque(MetierContact Metier) : base(Metier)
			{
			}
		}

		/// <summary>
		/// The first factory makes the MetierContactMarque edited through
		/// CreateMetierContactMarque, the second wraps each loaded MetierContact as ContactMarque,
		/// which the Cast in GetContactMarque relies on.
		/// </summary>
		public MetierMarque(List<PluginMetier> PluginMetiers)
			: base("marque", "no_marque", "no_fournisseur",
				   new ListeContacts("contactmarque", "no_marque", () => new MetierContactMarque(), m => new ContactMarque(m)), PluginMetiers)
		{
		}

		public static MetierMarque LoadFromMarque(ContexteFrontEnd ctx, string NoMarque, List<PluginMetier> PluginMetiers)
		{
			var res = new MetierMarque(PluginMetiers);
			res.ChargerFiche(ctx, NoMarque);
			return res;
		}

		protected override MetierFourMarque NouvelleAssociee()
		{
			// The record built as a marque's associate is a fournisseur, created with a null
			// plugin list.
			return new MetierFournisseur(null);
		}

		/// <summary>
		/// À la création, créer aussi le fournisseur de la marque
		/// </summary>
		public bool ForceFournisseur { get { return CreerAssociee; } set { CreerAssociee = value; } }

		public long GetMarqueNoMarque() { return Cle; }
		public string GetMarqueNom() { return Texte("nom"); }
		public void SetMarqueNom(string Valeur) { Set("nom", Valeur); }
		public string GetMarqueAdresse1() { return Texte("adresse1"); }
		public void SetMarqueAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetMarqueAdresse2() { return Texte("adresse2"); }
		public void SetMarqueAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetMarqueAdresse3() { return Texte("adresse3"); }
		public void SetMarqueAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetMarqueCodePostal() { return Texte("code_postal"); }
		public void SetMarqueCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetMarqueVille() { return Texte("ville"); }
		public void SetMarqueVille(string Valeur) { Set("ville", Valeur); }
		public string GetMarqueTel1() { return Texte("tel1"); }
		public void SetMarqueTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetMarqueTel2() { return Texte("tel2"); }
		public void SetMarqueTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetMarqueFax() { return Texte("fax"); }
		public void SetMarqueFax(string Valeur) { Set("fax", Valeur); }
		public string GetMarqueMailSC() { return Texte("mail_sc"); }
		public void SetMarqueMailSC(string Valeur) { Set("mail_sc", Valeur); }
		public string GetMarqueMailSL() { return Texte("mail_sl"); }
		public void SetMarqueMailSL(string Valeur) { Set("mail_sl", Valeur); }
		public string GetMarqueMailSU() { return Texte("mail_su"); }
		public void SetMarqueMailSU(string Valeur) { Set("mail_su", Valeur); }
		/// <summary>
		/// No linked pays reads as 0.
		/// </summary>
		public long GetMarqueNoPays() { return NoLie("no_pays") ?? 0; }
		public void SetMarqueNoPays(long Valeur) { SetNo("no_pays", Valeur); }
		public long? GetMarqueNoFournisseur() { return NoLie("no_fournisseur"); }
		public void SetMarqueNoFournisseur(long? Valeur) { SetNo("no_fournisseur", Valeur); }

		#region Contacts

		/// <summary>
		/// Returns a new list each time, so adding to it does not change the contacts.
		/// </summary>
		public List<ContactMarque> GetContactMarque() { return _Contacts.Liste.Cast<ContactMarque>().ToList(); }
		/// <summary>
		/// The returned MagicNumber is the handle that CreateMetierContactMarque and
		/// DeleteContactMarque take.
		/// </summary>
		public MagicNumber AddContactMarque() { return _Contacts.Ajouter(); }
		public MetierContactMarque CreateMetierContactMarque(MagicNumber Ref) { return (MetierContactMarque)_Contacts.Saisie(Ref); }
		public void DeleteContactMarque(MagicNumber Ref) { _Contacts.Supprimer(Ref); }

		#endregion Contacts

		#region Fournisseurs

		/// <summary>
		/// Les numéros des fournisseurs de la marque
		/// </summary>
		public List<string> GetFournisseur() { return _Liens.Liste; }
		/// <summary>
		/// Suppliers are added and removed by number, while GetFournisseur hands back _Liens.Liste,
		/// whose items are strings.
		/// </summary>
		public void AddFournisseur(long NoFournisseur) { _Liens.Ajouter(NoFournisseur); }
		public void DeleteFournisseur(long NoFournisseur) { _Liens.Retirer(NoFournisseur); }

		#endregion Fournisseurs
	}
}
