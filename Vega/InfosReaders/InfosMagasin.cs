using System;
using System.Collections.Generic;
using RepGestionBase;

namespace InfosReaders
{
	/// <summary>
	/// Ce qu'il faut savoir d'un magasin pour le proposer : son numéro et son nom
	/// </summary>
	public class InfosMagasin
	{
		public long NoMagasin { get; private set; }
		public string Nom { get; private set; }

		public override string ToString()
		{
			return Nom;
		}

		/// <summary>
		/// Les magasins, dans leur ordre
		/// </summary>
		public static List<InfosMagasin> Lire(ContexteMetier ctx)
		{
			var res = new List<InfosMagasin>();
			ctx.Lire("SELECT no_magasin, nom FROM magasin ORDER BY ordre, nom",
					 r => res.Add(new InfosMagasin { NoMagasin = r.GetInt64(0), Nom = Convert.ToString(r.GetValue(1)) }));
			return res;
		}
	}
}
