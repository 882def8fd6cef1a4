/*
 * Variant of the store list window that reads _view_magasinc, left-joined to country, currency,
 * company and depot store rows, keyed on m.no_magasinc and saved under its own name. Filtre
 * narrows the list to the stores marked active in an AvMagasin filter by building an IN clause
 * from their numbers.
 */
using System;
using System.Windows.Forms;
using InfosReaders;
using AvTextBox;

namespace BaseSetup
{
    public class ParamMagasinsc : ParamMagasins
    {
        public ParamMagasinsc()
            : base()
        {
            NomDeSauveGarde = "transfertmagasinc";

            this.browse.SqlAddTable = "_view_magasinc AS m " +
                "LEFT JOIN pays AS p ON (p.no_pays = m.no_pays) " +
                "LEFT JOIN monnaies AS s ON (s.no_monnaies = m.no_monnaies) " +
                "LEFT JOIN societe AS o ON (o.no_societe = m.no_societe) " +
                " LEFT JOIN magasin AS d ON(d.no_magasin = m.code_depot) ";
            this.browse.SqlChampDeReference = "m.no_magasinc";
        }

        public override void Filtre(Object Filtre)
        {
            // A null filter, or one that is not an AvMagasin, leaves the current SqlAddWhere as it
            // was.
            if (Filtre != null)
            {
                AvMagasin avMags = Filtre as AvMagasin;
                if ((avMags != null))
                {
                    string magsActif = "";//Pour ne pas selectionner de magasins si aucun n'est défini
                    {
                        foreach (InfosMagasin m in avMags.MagasinsDispo)
                        {
                            if (avMags.IsActif(m))
                            {
                                // Each active store adds a ", " prefix, so stores 3 and 7 give ",
                                // 3, 7".
                                magsActif += ", " + m.NoMagasin;
                            }
                        }
                    }
                    // An empty string means no store was active, and the else branch then filters
                    // on m.no_magasinc = '0' instead of leaving the list unfiltered.
                    if (magsActif != "")
                    {
                        // Drops the leading ", ", so ", 3, 7" becomes "3, 7" and the clause reads
                        // m.no_magasinc IN (3, 7).
                        magsActif = magsActif.Substring(2);
                        this.browse.SqlAddWhere = string.Format("m.no_magasinc IN ({0})", magsActif);
                    }
                    else
                        this.browse.SqlAddWhere = "m.no_magasinc = '0'";
                }
            }
        }
    }
}
