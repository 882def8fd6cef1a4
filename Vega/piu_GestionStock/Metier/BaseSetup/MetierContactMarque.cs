/*
 * Binds the shared MetierContact logic to the contactmarque table, with no_marque as the parent
 * column, and exposes its columns as brand-named Get/Set pairs. Text columns go through Texte. The
 * brand and country numbers go through NoParent and NoPays, which store null for 0 or less. Of the
 * two SetContactMarqueNoPays overloads, only the one taking a context reads the country name and
 * validates a contact edited from its brand record.
 */
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un contact marque (table contactmarque)
	/// </summary>
	public class MetierContactMarque : MetierContact
	{
		/// <summary>
		/// The third base argument names the parent column, so NoParent maps to no_marque.
		/// </summary>
		public MetierContactMarque() : base("contactmarque", "no_contactmarque", "no_marque")
		{
		}

		public static MetierContactMarque LoadFromContactMarque(ContexteMetier ctx, string NoContactMarque)
		{
			// Built without an in-memory record contact, then filled by Charger from the key
			// string.
			var res = new MetierContactMarque();
			res.Charger(ctx, NoContactMarque);
			return res;
		}

		public string GetContactMarqueNom() { return Texte("nom"); }
		public void SetContactMarqueNom(string Valeur) { Set("nom", Valeur); }
		public string GetContactMarquePrenom() { return Texte("prenom"); }
		public void SetContactMarquePrenom(string Valeur) { Set("prenom", Valeur); }
		public string GetContactMarqueAdresse1() { return Texte("adresse1"); }
		public void SetContactMarqueAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetContactMarqueAdresse2() { return Texte("adresse2"); }
		public void SetContactMarqueAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetContactMarqueAdresse3() { return Texte("adresse3"); }
		public void SetContactMarqueAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetContactMarqueCodePostal() { return Texte("code_postal"); }
		public void SetContactMarqueCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetContactMarqueVille() { return Texte("ville"); }
		public void SetContactMarqueVille(string Valeur) { Set("ville", Valeur); }
		public string GetContactMarqueTel1() { return Texte("tel1"); }
		public void SetContactMarqueTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetContactMarqueTel2() { return Texte("tel2"); }
		public void SetContactMarqueTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetContactMarqueTel3() { return Texte("tel3"); }
		public void SetContactMarqueTel3(string Valeur) { Set("tel3", Valeur); }
		public string GetContactMarqueFax() { return Texte("fax"); }
		public void SetContactMarqueFax(string Valeur) { Set("fax", Valeur); }
		public string GetContactMarqueMail1() { return Texte("mail1"); }
		public void SetContactMarqueMail1(string Valeur) { Set("mail1", Valeur); }
		public string GetContactMarqueMail2() { return Texte("mail2"); }
		public void SetContactMarqueMail2(string Valeur) { Set("mail2", Valeur); }
		public long GetContactMarqueNoMarque() { return NoParent; }
		/// <summary>
		/// Through NoParent, 0 or a negative value stores null in no_marque.
		/// </summary>
		public void SetContactMarqueNoMarque(long Valeur) { NoParent = Valeur; }
		public long GetContactMarqueNoPays() { return NoPays; }
		/// <summary>
		/// Stores the number only; NomPays and Province are not refreshed.
		/// </summary>
		public void SetContactMarqueNoPays(long Valeur) { NoPays = Valeur; }
		/// <summary>
		/// Also reads the country's name and province, both left empty when no row matches. A
		/// contact edited from its brand record is then copied back and marked valid.
		/// </summary>
		public void SetContactMarqueNoPays(ContexteMetier ctx, long Valeur) { SetNoPays(ctx, Valeur); }
	}
}
