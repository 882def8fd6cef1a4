/*
 * Contact list browsed from memory. The constructor subscribes a callback that the base list calls
 * for each row, and the callback fills that row's cells from one contact. Cells 0 to 13 take the
 * shown fields in a fixed order, and two cells past the visible columns hold the reference and the
 * quarantine value.
 */
using Browse;
using Listes;
using piu_GestionStock.Metier.BaseSetup;
using System.Collections.Generic;
using TemplateObjet;
namespace BaseSetup
{
    class BContact : BrowseMem<IContact> 
    {
        public BContact() : base()
        {
            base.AppelLigneParLigne +=new TAppelLigneParLigne(BContact_AppelLigneParLigne);
        }

        private void BContact_AppelLigneParLigne(List<IContact> Liste, IContact DonneeDansListe, BListViewItem Ligne)
        {
            Ligne.data[0].donnee = DonneeDansListe.Nom;
            Ligne.data[1].donnee = DonneeDansListe.Prenom;
            Ligne.data[2].donnee = DonneeDansListe.Adresse1;
            Ligne.data[3].donnee = DonneeDansListe.Adresse2;
            Ligne.data[4].donnee = DonneeDansListe.Adresse3;
            Ligne.data[5].donnee = DonneeDansListe.Code_Postal;
            Ligne.data[6].donnee = DonneeDansListe.Ville;
            // Column 7 gets country and province together as one two-item array.
            Ligne.data[7].donnee = new object[] { DonneeDansListe.Pays, DonneeDansListe.Province };
            Ligne.data[8].donnee = DonneeDansListe.Tel1;
            Ligne.data[9].donnee = DonneeDansListe.Tel2;
            Ligne.data[10].donnee = DonneeDansListe.Tel3;
            Ligne.data[11].donnee = DonneeDansListe.Fax;
            Ligne.data[12].donnee = DonneeDansListe.Mail1;
            Ligne.data[13].donnee = DonneeDansListe.Mail2;
            // Cells at Columns.Count and Columns.Count + 1 follow the last column, so each row
            // needs two cells more than there are columns; the quarantine value is stored as an
            // int.
            Ligne.data[Columns.Count].donnee = DonneeDansListe.MagicRef;
            Ligne.data[Columns.Count + 1].donnee = (int) DonneeDansListe.Quarantaine;
        }
    }
}
