/*
 * Binds the shared MetierContact logic to the contactfournisseur table, with no_fournisseur as the
 * parent column, and exposes its columns as supplier-named Get/Set pairs. Text columns go through
 * Texte. The supplier and country numbers go through the base properties NoParent and NoPays,
 * which store null for a value of 0 or less. The two SetContactFournisseurNoPays overloads differ:
 * the one taking a context also reads the country and, for a contact edited from its supplier
 * record, hands it back to that record.
 */
using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un contact fournisseur (table contactfournisseur)
	/// </summary>
	public class MetierContactFournisseur : MetierContact
	{
		/// <summary>
		/// The third base argument names the parent column, so NoParent reads and writes
		/// no_fournisseur.
		/// </summary>
		public MetierContactFournisseur(List<PluginMetier> PluginMetiers) : base("contactfournisseur", "no_contactfournisseur", "no_fournisseur")
		{
		}

		public static MetierContactFournisseur LoadFromContactFournisseur(ContexteMetier ctx, string NoContactFournisseur, List<PluginMetier> PluginMetiers)
		{
			// A fresh contact with no in-memory record contact, filled by Charger from the row
			// whose key is the given string.
			var res = new MetierContactFournisseur(null);
			res.Charger(ctx, NoContactFournisseur);
			return res;
		}

		/// <summary>
		/// Texte is a plain Get&lt;string&gt; of the column.
		/// </summary>
		public string GetContactFournisseurNom() { return Texte("nom"); }
		public void SetContactFournisseurNom(string Valeur) { Set("nom", Valeur); }
		public string GetContactFournisseurPrenom() { return Texte("prenom"); }
		public void SetContactFournisseurPrenom(string Valeur) { Set("prenom", Valeur); }
		public string GetContactFournisseurAdresse1() { return Texte("adresse1"); }
		public void SetContactFournisseurAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetContactFournisseurAdresse2() { return Texte("adresse2"); }
		public void SetContactFournisseurAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetContactFournisseurAdresse3() { return Texte("adresse3"); }
		public void SetContactFournisseurAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetContactFournisseurCodePostal() { return Texte("code_postal"); }
		public void SetContactFournisseurCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetContactFournisseurVille() { return Texte("ville"); }
		public void SetContactFournisseurVille(string Valeur) { Set("ville", Valeur); }
		public string GetContactFournisseurTel1() { return Texte("tel1"); }
		public void SetContactFournisseurTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetContactFournisseurTel2() { return Texte("tel2"); }
		public void SetContactFournisseurTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetContactFournisseurTel3() { return Texte("tel3"); }
		public void SetContactFournisseurTel3(string Valeur) { Set("tel3", Valeur); }
		public string GetContactFournisseurFax() { return Texte("fax"); }
		public void SetContactFournisseurFax(string Valeur) { Set("fax", Valeur); }
		public string GetContactFournisseurMail1() { return Texte("mail1"); }
		public void SetContactFournisseurMail1(string Valeur) { Set("mail1", Valeur); }
		public string GetContactFournisseurMail2() { return Texte("mail2"); }
		public void SetContactFournisseurMail2(string Valeur) { Set("mail2", Valeur); }
		public long GetContactFournisseurNoFournisseur() { return NoParent; }
		/// <summary>
		/// Goes through NoParent: 0 or a negative value stores null in no_fournisseur.
		/// </summary>
		public void SetContactFournisseurNoFournisseur(long Valeur) { NoParent = Valeur; }
		public long GetContactFournisseurNoPays() { return NoPays; }
		/// <summary>
		/// Only stores the number (0 or less stores null); NomPays and Province keep their old
		/// values, and no record contact is updated.
		/// </summary>
		public void SetContactFournisseurNoPays(long Valeur) { NoPays = Valeur; }
		/// <summary>
		/// Stores the number, then reads pays and province from the pays table, leaving both empty
		/// when no row matches. If this object edits a contact held by its supplier record, it
		/// copies itself back and marks that contact valid.
		/// </summary>
		public void SetContactFournisseurNoPays(ContexteMetier ctx, long Valeur) { SetNoPays(ctx, Valeur); }
	}
}
