/*
 * Lists the brands of a supplier by giving the shared GestionFourMarques logic the marque table,
 * its no_marque key, translated titles and the brand search type. Listing, adding and removing go
 * through the supplier business object of a ParamFournisseursModif parent. With any other parent
 * the list is null, and Add and Remove do nothing.
 */
namespace BaseSetup
{
    using System;
    using System.Windows.Forms;
    using AvTextBox;
    
    public class GestionMarques : GestionFourMarques
    {
        #region Methodes

        protected override string GetWindowsName()
        {
            return LoadResources.LoadPack.Translate("Gestion des marques");
        }

        protected override string RefNo()
        {
            return "no_marque";
        }

        protected override string Table()
        {
            return "marque";
        }

        protected override string NameColonne()
        {
            return LoadResources.LoadPack.Translate("Marque");
        }

        protected override AvRechFile.table TypeRecherche()
        {
            return AvRechFile.table.marque;
        }

        protected override System.Collections.Generic.List<string> ListeNo()
        {
            if (this._Parent is ParamFournisseursModif)
                return ((this._Parent as ParamFournisseursModif)._MetierFournisseur.GetMarques());
            else
                return null;
        }

        /// <summary>
        /// No_Interne is turned into a long by Convert.ToInt64 before it is linked to the supplier.
        /// </summary>
        public override void Add(string No_Interne)
        {
            if (this._Parent is ParamFournisseursModif)
                (this._Parent as ParamFournisseursModif)._MetierFournisseur.AddMarque(Convert.ToInt64(No_Interne));
        }

        public override void Remove(string No_Interne)
        {
            if (this._Parent is ParamFournisseursModif)
                (this._Parent as ParamFournisseursModif)._MetierFournisseur.DeleteMarque(Convert.ToInt64(No_Interne));
        }
        #endregion Methodes
    }
}
