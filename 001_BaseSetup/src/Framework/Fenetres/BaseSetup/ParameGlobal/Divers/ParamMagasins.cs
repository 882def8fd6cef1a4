/*
 * Lists stores in a browse grid, limits the list with a store filter object and lets the user
 * reorder stores with swap buttons or drag and drop, saving the new order. Reordering is enabled
 * only when the select button is hidden, the store-name column is in position 0 and that column's
 * ImageIndex is 0. ChangementOrdre re-checks these conditions after columns are restored, moved or
 * clicked, and when the select button's visibility changes. After a swap, the reference values of
 * the displayed rows are saved in their current order and the list is regenerated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InfosReaders;
using Listes;
using Listes.DragDroppers;
using AvTextBox;
using Browse;
using LienSGBDM;
using piu_GestionStock.Metier.BaseSetup;
using DesignProgress;
using RepGestionBase;
using IOLicence;

namespace BaseSetup
{
    public partial class ParamMagasins : Templates.ManagingWindow
    {
        #region Constructeurs
        /// <summary>
        /// Constructeur
        /// </summary>
        public ParamMagasins()
        {
            InitializeComponent();
            components = new System.ComponentModel.Container();

            AutoFormat.ForceFormat(bMagasin, FormatHeaderType.FirstLetterUpperMonoEspace, "m");
            AutoFormat.ForceFormat(browseColumnHeader11, FormatHeaderType.Telephone, "m");
            AutoFormat.ForceFormat(browseColumnHeader12, FormatHeaderType.Telephone2, "m");
            AutoFormat.ForceFormat(browseColumnHeader13, FormatHeaderType.Telephone3, "m");
            AutoFormat.ForceFormat(browseColumnHeader14, FormatHeaderType.Fax, "m");

            AutoFormat.ForceFormat(bDepot, FormatHeaderType.FirstLetterUpperMonoEspace, "d");
            bDepot.Text = LoadResources.LoadPack.Translate("Dépôt");

            // For these two token kinds the window is read-only: every editing button is hidden.
            if (LienSGBDM.SGBDM.Replicateur.CurrentUser.ProfilToken == TokenKind.WEBTOKEN || LienSGBDM.SGBDM.Replicateur.CurrentUser.ProfilToken == TokenKind.EXTRACOMPTA)
            {
                vButtonCreate.Visible = false;
                vButtonDelete.Visible = false;
                vButtonModify.Visible = false;
                vButtonClone.Visible = false;
            }

            // This only checks ImageIndex. ChangementOrdre adds the column-position and
            // select-button checks once the related events fire.
            boutonSwap1.Enabled = browse.Columns[bMagasin.PosIndex].ImageIndex == 0;
        }
        #endregion

        #region Methodes surchargées
        /// <summary>
        /// Méthode de valorisation des données.
        /// </summary>
        /// <param name="Filtre"></param>
        public override void Filtre(object Filtre)
        {
            if (Filtre == null)
                return;

            // A filter of any other type leaves SqlAddWhere unchanged.
            if (Filtre is AvMagasin)
            {
                AvMagasin filtre = (AvMagasin)Filtre;
                string liste = "";

                foreach (InfosMagasin infosMagasin in filtre.MagasinsDispo)
                {
                    if (filtre.IsActif(infosMagasin))
                        liste += ", " + infosMagasin.NoMagasin;
                }

                if (liste != "")
                {
                    // Strips the leading ", ". For example, active stores 3 and 7 give ", 3, 7",
                    // which becomes "m.no_magasin IN (3, 7)".
                    liste = liste.Substring(2);
                    browse.SqlAddWhere = string.Format("m.no_magasin IN ({0})", liste);
                }
                else
                {
                    // Used instead of an empty IN list, which would be invalid SQL.
                    browse.SqlAddWhere = "m.no_magasin = '0'";
                }
            }
        }

        #endregion
        #region Fonctions événementielles de la fenetre

        private void browse_EventCreation(object sender, BrowseEventDataArgs e)
        {
            // Creation is cancelled unless the original token is a back-office token.
            if (SGBDM.Replicateur.CurrentToken.OriginalToken.Kind != TokenKind.BACKOFFICETOKEN)
            {
                // Message d'erreur (Vous n'avez pas les droits suffisants...)
                e.Cancel = true;
                // The hot spot is created only for its effect on the create button. The variable
                // is not read afterwards.
                AvForm.VCtrlHotSpot VCtrlHotSpot1 = new AvForm.VCtrlHotSpot(vButtonCreate, 150995029);
            }
        }

        void boutonSwap1_EvApresSwap(object sender, SwapEventArgs e)
        {
            List<long> magasins = new List<long>();
            // Collects reference values in the order the rows are displayed. Convert.ToInt64
            // throws if a value is not numeric.
            foreach (BListViewItem item in browse.Items)
            {
                magasins.Add(Convert.ToInt64(browse.GetChampDeReference(item)));
            }
            // The order is saved through SGBDM.Action, and the callback regenerates the list so
            // that it reflects the stored order.
            SGBDM.Action(this.FindForm(),
                c => MetierMagasin.SetOrderMagasin(c, magasins, null),
                t => { browse.GeneListe(); });
        }

        void listDragDropper1_EvApresSwap(object sender, SwapEventArgs e)
        {
            // Saves only under the same ImageIndex condition that ChangementOrdre uses to enable
            // reordering.
            if (browse.Columns[bMagasin.PosIndex].ImageIndex == 0)
                boutonSwap1_EvApresSwap(sender, e);
        }
        #endregion

        private void browse_ApresRestaureColonnes(object sender, EventArgs e)
        {
            ChangementOrdre();
        }

        private void browse_HeaderClickColumn(object sender, int Index)
        {
            ChangementOrdre();
        }

        private void vButtonSelect_VisibleChanged(object sender, EventArgs e)
        {
            ChangementOrdre();
        }

        private void ChangementOrdre()
        {
            if (!vButtonSelect.Visible && bMagasin.PosIndex == 0)
            {
                boutonSwap1.Enabled = browse.Columns[bMagasin.PosIndex].ImageIndex == 0;
                // Setting ParentListView to null detaches drag and drop from the list. The else
                // branch does the same so reordering cannot happen in other states.
                listDragDropper1.ParentListView = browse.Columns[bMagasin.PosIndex].ImageIndex == 0 ? browse : null;
            }
            else
            {
                boutonSwap1.Enabled = false;
                listDragDropper1.ParentListView = null;
            }
        }

        private void browse_ChangeColonneDePlace(object sender, Listes.EventArgsColonneChange e)
        {
            ChangementOrdre();
        }
    }
}
