/*
 * Shows the size labels of a size grid as one editable row, with one column per slot up to the
 * user's maximum, headed 1, 2, 3 and so on. Each LibTaille is placed by its 1-based Ordre, with
 * the object kept in the cell's Tag. An edited cell sets that object's Libelle, and moving or
 * restoring columns renumbers Ordre from the displayed positions. Only Items[0] is read back.
 */
namespace BaseSetup
{
    using System.Collections.Generic;

    using Listes;

    using piu_GestionStock.Metier.BaseSetup;

    using RepCommon;
    using Parametre;

    /// <summary>
    /// Browser permettant de lister les tailles au sein d'une grille de tailles
    /// </summary>
    internal class BrowseTaille : BrowseMem<List<MetierGrilleTaille.LibTaille>>
    {
        public BrowseTaille()
        {
            SuspendLayout();
            BeginUpdate();
            try
            {
                for (int i = 0; i < Parametre.CurrentUser.Params.LocalComportement.NombreMaxTaille; i++)
                {
                    BColumnHeader colonne = CreateColTaille();
                    colonne.AutoTrie = false;
                    colonne.ColonneEdit = true;
                    colonne.FormatChamp = ColumnCasing.Lower;
                    // The header shows the 1-based slot number, so i = 0 is headed "1".
                    colonne.Text = (i + 1).ToString();
                    Columns.Add(colonne);
                }
            }
            finally
            {
                EndUpdate();
            }
            SauveColList = false;
            ResumeLayout(true);
            AppelLigneParLigne += (Liste, DonneeDansListe, Ligne) =>
            {
                foreach (MetierGrilleTaille.LibTaille taille in DonneeDansListe)
                {
                    // A size with Ordre 2 goes in cell 1, under header "2".
                    Ligne.data[taille.Ordre - 1].donnee = taille.Libelle;
                    Ligne.data[taille.Ordre - 1].Tag = taille;
                }
                Ligne.data[Columns.Count].donnee = DonneeDansListe;
            };
            ChangeColonneDePlace += delegate(System.Object sender, EventArgsColonneChange e) { _CalculOrdre(); };
            ApresRestaureColonnes += delegate(System.Object sender, System.EventArgs e) { _CalculOrdre(); };
            // The entered text is cast to string and stored as the label of the size in the edited
            // column of the first row.
            ValideChampSaisie += delegate(System.Object sender, EventArgsEdit e)
                { ((MetierGrilleTaille.LibTaille)this.Items[0].data[e.Column.Index].Tag).Libelle = (string)e.ControlSaisie.Donnee; };
        }

        /// <summary>
        /// Calcul l'ordre des tailles
        /// </summary>
        public void _CalculOrdre()
        {
            if (Items.Count > 0)
            {
                foreach (BColumnHeader col in Columns)
                {
                    MetierGrilleTaille.LibTaille LibTaille = ((MetierGrilleTaille.LibTaille)Items[0].data[col.Index].Tag);
                    // Displayed position plus one becomes Ordre, so moving a column to the front
                    // gives its size Ordre 1.
                    LibTaille.Ordre = col.PosIndex + 1;
                }
            }
        }
    }
}
