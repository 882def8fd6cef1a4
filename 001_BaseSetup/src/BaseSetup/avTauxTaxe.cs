/*
 * Shows the tax rates of one tax group in a list whose edit panel is enabled only while the
 * checkbox is ticked. AddList stores the magic number and business object, then regenerates the
 * list synchronously; after generation, column titles and rows come from that business object.
 * Create, modify and delete pass both objects as the browse context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Listes;
using RepCommon;
using VegaControl;
using VegaControl.Templates;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionBase.Replication;

namespace BaseSetup
{
    internal partial class avTauxTaxe : VegaControl.VUserControl
    {
        MagicNumber _MagicTaxe;
        MetierGroupeTaxe _MetierGroupeTaxe;

        public avTauxTaxe()
        {
            InitializeComponent();
        }

        void vCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the panel disabled, so list editing stays locked until the box
            // is ticked.
            vPanel1.Enabled = vCheckBox1.Checked;
        }

        public void AddList(MagicNumber MagicTaxe, MetierGroupeTaxe MetierGroupeTaxe)
        {
            _MagicTaxe = MagicTaxe;
            _MetierGroupeTaxe = MetierGroupeTaxe;

            browseTauxTaxe1.GeneListeNonThread();
        }

        void browseTauxTaxe1_EventCreation(object sender, BrowseEventDataArgs e)
        {
            // Shared handler for creation, modification and deletion; it cancels the action while
            // AddList has not supplied a business object.
            if (_MetierGroupeTaxe != null)
            {
                e.BrowseContext = new object[] { _MagicTaxe, _MetierGroupeTaxe };
            }
            else
                e.Cancel = true;
        }

        void browseTauxTaxe1_ApresGenerationList(object sender, EventArgs e)
        {
            if (_MagicTaxe != null)
            {
                bTaux.Text = _MetierGroupeTaxe.GetPaysNomTaxe1(_MagicTaxe);
                bTaux2.Text = _MetierGroupeTaxe.GetPaysNomTaxe2(_MagicTaxe);
                // The second rate column is hidden when the country's second tax name is empty.
                bTaux2.NonVisible = (_MetierGroupeTaxe.GetPaysNomTaxe2(_MagicTaxe) == "");
                browseTauxTaxe1.Liste = _MetierGroupeTaxe.GetTauxTaxes(_MagicTaxe);
            }
        }
    }

    internal class BrowseTauxTaxe : BrowseMem<MetierGroupeTaxe.TauxTaxe>
    {
        public BrowseTauxTaxe()
        {
            AppelLigneParLigne += delegate(List<MetierGroupeTaxe.TauxTaxe> Liste, MetierGroupeTaxe.TauxTaxe DonneeDansListe, BListViewItem Ligne)
            {
                Ligne.data[0].donnee = DonneeDansListe.Date;
                Ligne.data[1].donnee = DonneeDansListe.Taux;
                Ligne.data[2].donnee = DonneeDansListe.Taux2;
                // Slots after the visible columns hold the row object itself and its Quarantaine
                // value as an int.
                Ligne.data[Columns.Count].donnee = DonneeDansListe;
                Ligne.data[Columns.Count + 1].donnee = (int)DonneeDansListe.Quarantaine;
            };
        }
    }
}
