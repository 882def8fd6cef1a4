using System;
using System.Collections.Generic;
using System.Linq;
using RepGestionBase;

namespace piu_Ventes
{
	/// <summary>
	/// Une vente (ticket) : son en-tête (entvte), son magasin et ses lignes (ligvte)
	/// </summary>
	public class MetierDebit
	{
		/// <summary>
		/// Une ligne de la vente
		/// </summary>
		public class Ligne
		{
			public long NoLigVte { get; internal set; }
			public string Libelle { get; internal set; }
			public decimal Quantite { get; internal set; }
			public decimal Prix { get; internal set; }
			public decimal Montant { get { return Quantite * Prix; } }
		}

		private readonly List<Ligne> _Lignes = new List<Ligne>();

		public long NoEntVte { get; private set; }
		public DateTime DateVente { get; private set; }
		public long NoMagasin { get; private set; }
		/// <summary>Nom et adresse du magasin, vides s'ils n'ont pas été lus</summary>
		public string NomMagasin { get; private set; } = "";
		public string AdresseMagasin { get; private set; } = "";
		public IList<Ligne> Lignes { get { return _Lignes; } }
		public decimal Total { get { return _Lignes.Sum(l => l.Montant); } }

		/// <summary>
		/// Charge la vente de la ligne
		/// </summary>
		/// <param name="ToutLeTicket">Toutes les lignes de la vente, sinon la seule ligne indiquée</param>
		/// <param name="AvecMagasin">Lit aussi le nom et l'adresse du magasin</param>
		public static MetierDebit LoadLigVte(ContexteMetier ctx, long NoLigVte, bool ToutLeTicket, bool AvecMagasin)
		{
			var res = new MetierDebit();
			ctx.Lire("SELECT e.no_entvte, e.date_vte, e.no_magasin, m.nom, concat_ws(' ', m.adresse1, m.code_postal, m.ville) " +
					 "FROM ligvte AS l JOIN entvte AS e USING (no_entvte) JOIN magasin AS m ON (m.no_magasin = e.no_magasin) WHERE l.no_ligvte = @p0", r =>
			{
				res.NoEntVte = r.GetInt64(0);
				res.DateVente = r.GetDateTime(1);
				res.NoMagasin = r.GetInt64(2);
				if (AvecMagasin)
				{
					res.NomMagasin = r.GetString(3);
					res.AdresseMagasin = r.GetString(4);
				}
			}, NoLigVte);
			if (res.NoEntVte == 0)
				throw new KeyNotFoundException(LoadResources.LoadPack.StringFormat("La ligne de vente {0} n'existe pas", NoLigVte));
			ctx.Lire("SELECT no_ligvte, libelle, quantite, prix FROM ligvte WHERE " + (ToutLeTicket ? "no_entvte = @p0" : "no_ligvte = @p1") + " ORDER BY no_ligvte",
					 r => res._Lignes.Add(new Ligne { NoLigVte = r.GetInt64(0), Libelle = r.GetString(1), Quantite = r.GetDecimal(2), Prix = r.GetDecimal(3) }),
					 res.NoEntVte, NoLigVte);
			return res;
		}
	}
}
