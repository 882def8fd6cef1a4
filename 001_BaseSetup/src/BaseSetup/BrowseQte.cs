/*
 * Shows one editable row of delivered quantities (Qt_Liv) per size, with a column for each size
 * slot up to the user's maximum. Each ListeGrilleQte is placed by its 1-based Ordre and kept in
 * the cell's Tag. A validated edit sets Qt_Liv on that object, and moving or restoring columns
 * rewrites every Ordre. Only the first row, Items[0], is read back.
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
    /// Browse des quantites
    /// </summary>
    internal class BrowseQte : BrowseMem<List<MetierGrilleQte.ListeGrilleQte>>
    {
        /// <summary>
        /// Constructeurdu browse
        /// </summary>
        public BrowseQte()
        {
            // A numeric entry control is registered; validated values are turned into an int with
            // Convert.ToInt32.
            ControlSaisies.Add(new AvRControlNumerique());
            SuspendLayout();
            BeginUpdate();
            try
            {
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
                foreach (MetierGrilleQte.ListeGrilleQte taille in DonneeDansListe)
                {
                    // Ordre 1 maps to cell 0, so each quantity appears in the column matching its
                    // size's order.
                    Ligne.data[taille.Ordre - 1].donnee = taille.Qt_Liv;
                    Ligne.data[taille.Ordre - 1].Tag = taille;
                }
                // The extra cell past the last column keeps the full list for the row.
                Ligne.data[Columns.Count].donnee = DonneeDansListe;
            };
            ChangeColonneDePlace += delegate (Object sender, EventArgsColonneChange e) { _CalculOrdre(); };
            ApresRestaureColonnes += delegate (Object sender, EventArgs e) { _CalculOrdre(); };
            // Casts the Tag of the first row's edited cell and stores the entered number as its
            // Qt_Liv.
            ValideChampSaisie += delegate (Object sender, EventArgsEdit e)
            { ((MetierGrilleQte.ListeGrilleQte)Items[0].data[e.Column.Index].Tag).Qt_Liv = Convert.ToInt32(e.ControlSaisie.Donnee);  };
        }
        #region Methodes

        /// <summary>
        /// Recalcule l'ordre des colonnes
        /// </summary>
        public void _CalculOrdre()
        {
            if (Items.Count > 0)
            {
                foreach (BColumnHeader col in Columns)
                {
                    MetierGrilleQte.ListeGrilleQte LibTaille = (MetierGrilleQte.ListeGrilleQte)Items[0].data[col.Index].Tag;
                    // Displayed position plus one gives the new Ordre, so the column shown first
                    // gets Ordre 1; every column is expected to carry a tagged size here.
                    LibTaille.Ordre = col.PosIndex + 1;
                }
            }
        }
        #endregion
    }
}
