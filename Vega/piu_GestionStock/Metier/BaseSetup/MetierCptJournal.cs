using System.Collections.Generic;
using RepCommon;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un journal de comptabilité (table cpt_journal) : son code, son type et son niveau (une société, ou un magasin
	/// et éventuellement une de ses caisses, -1 pour aucune)
	/// </summary>
	public class MetierCptJournal : CMetier
	{
		public MetierCptJournal() : base("cpt_journal", "no_cpt_journal")
		{
		}

		public static MetierCptJournal LoadFromMetierCptJournal(ContexteMetier ctx, string NoCptJournal)
		{
			var res = new MetierCptJournal();
			res.Charger(ctx, NoCptJournal);
			return res;
		}

		public string GetCptJournalCodeJournal() { return Get<string>("codejournal"); }
		public void SetCptJournalCodeJournal(string Valeur) { Set("codejournal", Valeur.Trim().ToUpper()); }
		public JournauxCompta GetCptJournalType() { return (JournauxCompta)Get<int>("type"); }
		public void SetCptJournalType(JournauxCompta Valeur) { Set("type", (int)Valeur); }
		public bool IsMagasin() { return IsSet("no_magasin"); }
		public long? GetCptJournalNoSociete() { return Get<long?>("no_societe"); }
		public long? GetCptJournalNoMagasin() { return Get<long?>("no_magasin"); }
		public void SetCptJournalNoSociete(long Valeur) { Set("no_societe", Valeur); Set("no_magasin", null); Set("caisse", -1); }
		public void SetCptJournalNoMagasin(long Valeur) { Set("no_magasin", Valeur); Set("no_societe", null); }

		/// <summary>
		/// Le journal est celui d'une caisse du magasin
		/// </summary>
		public bool IsCaisse() { return IsMagasin() && GetCptJournalCaisse() >= 0; }
		public int GetCptJournalCaisse() { return IsSet("caisse") ? Get<int>("caisse") : -1; }
		public void SetCptJournalCaisse(int Valeur) { Set("caisse", Valeur); }

		/// <summary>
		/// Erreurs : 1 code vide ou déjà pris au même niveau, 2 société ou magasin inexistant
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetCptJournalCodeJournal() == "" || ctx.Scalaire("SELECT 1 FROM cpt_journal WHERE codejournal = @p0 AND no_societe IS NOT DISTINCT FROM @p1 AND no_magasin IS NOT DISTINCT FROM @p2 AND caisse = @p3 AND no_cpt_journal <> @p4",
																GetCptJournalCodeJournal(), GetCptJournalNoSociete(), GetCptJournalNoMagasin(), GetCptJournalCaisse(), Cle) != null)
				Erreurs.Add(1);
			if (!(IsMagasin() ? Existe(ctx, "magasin", "no_magasin", GetCptJournalNoMagasin().Value) : GetCptJournalNoSociete() != null && Existe(ctx, "societe", "no_societe", GetCptJournalNoSociete().Value)))
				Erreurs.Add(2);
		}
	}
}
