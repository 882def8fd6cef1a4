/*
 * Points the inherited shop window at the _view_magasind view, joined to the country, currency,
 * company and depot tables and keyed on m.no_magasind. Filtre then limits the rows to the shops
 * that an AvMagasin reports as active.
 */
using AvTextBox;
using InfosReaders;
using RepCommon;
using RepGestionBase;
using RepMetier;
using Templates;

namespace BaseSetup
{
	public class ParamMagasinsd : ParamMagasins
	{
		public ParamMagasinsd()
		{
			this.NomDeSauveGarde = "transfertmagasind";
			this.browse.SqlAddTable = "_view_magasind AS m LEFT JOIN pays AS p ON (p.no_pays = m.no_pays) LEFT JOIN monnaies AS s ON (s.no_monnaies = m.no_monnaies) LEFT JOIN societe AS o ON (o.no_societe = m.no_societe) LEFT JOIN magasin AS d ON(d.no_magasin = m.code_depot) ";
			this.browse.SqlChampDeReference = "m.no_magasind";
		}

		public override void Filtre(object Filtre)
		{
			if (Filtre != null)
			{
				AvMagasin avMagasin = Filtre as AvMagasin;
				if (avMagasin != null)
				{
					string text = "";
					foreach (InfosMagasin infosMagasin in avMagasin.MagasinsDispo)
					{
						if (avMagasin.IsActif(infosMagasin))
						{
							text = text + ", " + infosMagasin.NoMagasin;
						}
					}
					if (text != "")
					{
						// Strips the leading ", ", so active shops 3 and 7 give "m.no_magasind IN
						// (3, 7)".
						text = text.Substring(2);
						this.browse.SqlAddWhere = string.Format("m.no_magasind IN ({0})", text);
						return;
					}
					// With no active shop, a fixed condition replaces the list; a null or
					// non-AvMagasin filter leaves SqlAddWhere unchanged.
					this.browse.SqlAddWhere = "m.no_magasind = '0'";
				}
			}
		}
	}
}
