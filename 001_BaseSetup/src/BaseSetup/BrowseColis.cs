/*
 * Shows one editable row of piece counts for a package, with one column per size slot up to the
 * user's configured maximum. The row builder puts each ColisTaille in the column given by its
 * Ordre and keeps the object in that cell's Tag. Edits and column reordering therefore write
 * straight back to those objects. Only the first row, Items[0], is ever read back.
 */
namespace BaseSetup
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using AvTextBox;

    using Listes;

    using piu_GestionStock.Metier.BaseSetup;

    using RepCommon;

    using Parametre;

    using static AvTextBox.AvRechFile;
    #endregion

    /// <summary>
    /// Browse des tailles
    /// </summary>
    internal class BrowseColis : BrowseMem<List<MetierColis.ColisTaille>>
    {
        public BrowseColis()
        {
            ControlSaisies.Add(new AvRControlNumerique());
            SuspendLayout();
            BeginUpdate();
            try
            {
                // One column is made for each of NombreMaxTaille slots, whatever the number of
                // sizes the data holds.
                for (int i = 0; i < Parametre.CurrentUser.Params.LocalComportement.NombreMaxTaille; i++)
                {
                    BColumnHeader colonne = CreateColTaille();
                    colonne.AutoTrie = false;
                    colonne.ColonneEdit = true;
                    colonne.FormatChamp = ColumnCasing.Saisie;
                    colonne.TypeSaisie = 1;
                    colonne.Montrer();
                    Columns.Add(colonne);
                }
            }
            finally
            {
                EndUpdate();
            }
            SauveColList = false;
            ColumnMove = false;
            ResumeLayout(true);
            AppelLigneParLigne += (Liste, DonneeDansListe, Ligne) =>
            {
                foreach (MetierColis.ColisTaille ColisGrille in DonneeDansListe)
                {
                    // Ordre is 1-based, so a size with Ordre 3 lands in cell index 2, the third
                    // column.
                    Ligne.data[ColisGrille.Ordre.GetValueOrDefault() - 1].donnee = ColisGrille.Piece;
                    Ligne.data[ColisGrille.Ordre.GetValueOrDefault() - 1].Tag = ColisGrille;
                }
                // The cell one past the last column holds the whole list for the row; with 10
                // columns that is data[10].
                Ligne.data[Columns.Count].donnee = DonneeDansListe;
            };
            ChangeColonneDePlace += delegate (Object sender, EventArgsColonneChange e) { _CalculOrdre(); };
            ApresRestaureColonnes += delegate (Object sender, EventArgs e) { _CalculOrdre(); };
            ValideChampSaisie += delegate (Object sender, EventArgsEdit e)
            {
                // The edited value goes to the object stored in the first row's Tag at the edited
                // column; when that Tag is null the edit is dropped.
                MetierColis.ColisTaille Colis = (MetierColis.ColisTaille)Items[0].data[e.Column.Index].Tag;
                if (Colis == null)
                    return;
                Colis.Piece = Convert.ToInt32(e.ControlSaisie.Donnee);
            };
        }
        /// <summary>
        /// Recalcule l'ordre des colonnes
        /// </summary>
        public void _CalculOrdre()
        {
            if (Items.Count > 0)
            {
                foreach (BColumnHeader col in Columns)
                {
                    // Each column's index plus one becomes the size's Ordre, so index 0 gives
                    // Ordre 1; columns without a tagged size are passed over.
                    MetierColis.ColisTaille LibTaille = (MetierColis.ColisTaille)Items[0].data[col.Index].Tag;
                    if (LibTaille != null)
                        LibTaille.Ordre = col.Index + 1;
                }
            }
        }
    }
}
