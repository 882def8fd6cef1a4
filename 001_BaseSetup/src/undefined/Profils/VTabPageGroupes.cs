/*
 * Keeps a business object's group membership in step with the checked rows of a list of
 * groupe_profils rows. When the object finishes loading, the list is regenerated. Once the list is
 * built, rows the object reports as already composed are pre-checked and a check-change handler is
 * attached; that handler clears the object and re-adds every checked id.
 */
using AvControl;
using Browse;
using Listes;
using piu_GestionStock.Metier.BaseSetup;
using RepCommon;
using RepMetier;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaseSetup.Profils
{
    public class VTabPageGroupes : AvForm.FormFlottante.TabForm, IPluginMetier
    {
        private IContainer components;
        private Browse.Browse browseGroups;
        private BrowseColumnHeader browseColumnHeaderGroupName;
        private PMGroupProfil _MetierGroupes = new PMGroupProfilGroupeDeDroit();

        public VTabPageGroupes()
        {
            InitializeComponent();
            // The load handler is attached only outside the designer, so in design mode the list
            // is never regenerated from a load.
            if (!Parametre.Params.DesignMode)
                _MetierGroupes.EvApresLoad += new System.EventHandler<RepMetier.CMetier.ContexteMetierForLoadEventArgs>(_MetierGroupes_EvApresLoad);
            browseGroups.ApresConstructionListe += new EventBrowse(browseGroups_ApresConstructionListe);
        }

        private void browseGroups_ApresConstructionListe(object sender, EventBrowseArgs e)
        {
            foreach (BListViewItem listViewItem in (ArrayList)browseGroups.Items)
            {
                long longID = (long)browseGroups.GetChampDeReference(listViewItem);
                if (_MetierGroupes.GetGroupeProfilsCompositionExist(longID))
                    browseGroups.AddMultiCheck(listViewItem);
            }
            browseGroups.EvMultiSelectCheckChange += new EventHandler(browseGroups_EvMultiSelectCheckChange);
        }

        private void _MetierGroupes_EvApresLoad(object sender, CMetier.ContexteMetierForLoadEventArgs e)
        {
            browseGroups.GeneListe();
        }

        private void browseGroups_EvMultiSelectCheckChange(object sender, EventArgs e)
        {
            // The selection is rebuilt from scratch, so unchecked rows drop out: with rows 3 and 7
            // checked, unchecking 7 clears the object and re-adds only 3.
            _MetierGroupes.Clear();
            foreach (string noInterneStr in browseGroups.GetSelectedNoInterne(true))
                _MetierGroupes.AddGroupeProfils(long.Parse(noInterneStr));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the list to groupe_profils rows whose rights differ from '*', shows groupname, and
        /// uses no_groupe_profils as each row's reference value.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            browseGroups = new Browse.Browse();
            browseColumnHeaderGroupName = new BrowseColumnHeader();
            SuspendLayout();
            browseColumnHeaderGroupName.ChampSQL = "groupname";
            ((BColumnHeader)browseColumnHeaderGroupName).ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((BColumnHeader)browseColumnHeaderGroupName).ColForeColor = Color.Black;
            ((BColumnHeader)browseColumnHeaderGroupName).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((BColumnHeader)browseColumnHeaderGroupName).ForeColor = SystemColors.ControlText;
            ((BColumnHeader)browseColumnHeaderGroupName).IconPackImg = (string)null;
            ((BColumnHeader)browseColumnHeaderGroupName).ListView = browseGroups;
            ((BColumnHeader)browseColumnHeaderGroupName).MargeColumn = new Rectangle(0, 0, 0, 0);
            ((BColumnHeader)browseColumnHeaderGroupName).SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((BColumnHeader)browseColumnHeaderGroupName).Text = "Groupe";
            ((BColumnHeader)browseColumnHeaderGroupName).Width = 250;
            ((ListeAvecBouton)browseGroups).ActiveLecture = false;
            ((BListView)browseGroups).AllowDrop = true;
            ((BListView)browseGroups).BackColor_ligne1 = Color.FromArgb(220, 232, 255);
            ((BListView)browseGroups).BackColor_ligne2 = SystemColors.Window;
            ((ListeAvecBouton)browseGroups).BCreer = (VegaControl.IListBouton)null;
            browseGroups.BLien = (Browse.Browse)null;
            ((ListeAvecBouton)browseGroups).BModifier = (VegaControl.IListBouton)null;
            ((ListeAvecBouton)browseGroups).BSelect = (VegaControl.IListBouton)null;
            ((ListeAvecBouton)browseGroups).BSupprimer = (VegaControl.IListBouton)null;
            ((BListView)browseGroups).ColorDisable = SystemColors.GrayText;
            ((BListView)browseGroups).ColorFondTotal = SystemColors.Window;
            ((BListView)browseGroups).ColorGrille = Color.LightGray;
            ((BListView)browseGroups).ColorPreSelectFond = Color.FromArgb(233, 242, 250);
            ((BListView)browseGroups).ColorSelectContour = SystemColors.Highlight;
            ((BListView)browseGroups).ColorSelectFond = Color.FromArgb(189, 219, 248);
            ((BListView)browseGroups).ColorTotal = SystemColors.WindowText;
            ((ListColumnHeader)browseGroups.Columns).AddRange(new BColumnHeader[1]
            {
        (BColumnHeader) browseColumnHeaderGroupName
            });
            ((Control)browseGroups).Dock = DockStyle.Fill;
            ((BListView)browseGroups).ForeColor_ligne1 = SystemColors.WindowText;
            ((BListView)browseGroups).ForeColor_ligne2 = SystemColors.WindowText;
            browseGroups.LinkedTabForms = (AvForm.FormFlottante.ConteneurTabForm)null;
            ((Control)browseGroups).Location = new Point(0, 0);
            ((BListView)browseGroups).MultiSelect = true;
            ((Control)browseGroups).Name = "browseGroups";
            ((ListeAvecBouton)browseGroups).SelectNiveauTree = 0;
            ((Control)browseGroups).Size = new Size(792, 473);
            browseGroups.SqlAddTable = "groupe_profils";
            browseGroups.SqlAddWhere = "rights != '*'";
            browseGroups.SqlChampDeReference = "no_groupe_profils";
            browseGroups.GuidBrowse = "{77A93BE2-0D54-44CE-B9A8-FF76D810237A}";
            browseGroups.SQLLien = "";
            browseGroups.SupportLocalization = false;
            ((Control)browseGroups).TabIndex = 0;
            ((BListView)browseGroups).TailleHeader = 20;
            ((BListView)browseGroups).Tailleligne = 18;
            ((BListView)browseGroups).TailleSupHeader = 20;
            ((Control)browseGroups).Text = "Groupes";
            ((BListView)browseGroups).TreeColumn = (BColumnHeader)null;
            ((ListeAvecBouton)browseGroups).TypeFormSaisie = "";
            Controls.Add((Control)browseGroups);
            Location = new Point(4, 23);
            Name = "vTabPageGroups";
            Size = new Size(792, 473);
            TabIndex = 4;
            Text = "Groupes";
            Titre = "Groupes";
            Controls.Add((Control)browseGroups);
            ResumeLayout(false);
        }

        public List<PluginMetier> PluginMetiers
        {
            get
            {
                return new List<PluginMetier>((IEnumerable<PluginMetier>)new PluginMetier[1]
                {
          _MetierGroupes
                });
            }
        }
    }
}
