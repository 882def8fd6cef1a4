/*
 * Ties a business object's membership to the checked rows of a list of groupe_profils rows whose
 * rights equal '*'. Loading the object regenerates the list. Building the list pre-checks the rows
 * already in the composition and attaches the check-change handler. Each check change then
 * rebuilds the object's membership from the checked ids. The single column shows each stored name
 * as its enumeration description rather than as raw text.
 */
using Browse;
using Listes;
using piu_Systeme;
using RepCommon;
using RepMetier;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VegaControl;

namespace BaseSetup.Profils
{
    public class VTabPageListesDiffusion : AvForm.FormFlottante.TabForm, IPluginMetier
    {
        private IContainer components;
        private Browse.Browse browseListes;
        private BrowseColumnHeader browseColumnHeaderGroupName;
        private piu_GestionStock.Metier.BaseSetup.PMGroupProfil _MetierListes = new piu_GestionStock.Metier.BaseSetup.PMGroupProfilGroupeDeDiffusion();

        public VTabPageListesDiffusion()
        {
            InitializeComponent();
            ((BColumnHeader)browseColumnHeaderGroupName).FormatChamp = ColumnCasing.ValeurEnumeree;
            ((BColumnHeader)browseColumnHeaderGroupName).procStyle = new RepCommon.ProcedureFormatage.PTransform(FormatListeSysteme);
            if (!Parametre.Params.DesignMode)
                _MetierListes.EvApresLoad += new System.EventHandler<RepMetier.CMetier.ContexteMetierForLoadEventArgs>(_MetierListes_EvApresLoad);
            browseListes.ApresConstructionListe += new EventBrowse(browseGroups_ApresConstructionListe);
        }

        /// <summary>
        /// Parses data[0] case-insensitively as the name of an IMail.TypeInfoSyst member and
        /// returns that member's description. A value that names no member makes Enum.Parse throw
        /// ArgumentException, and a non-string value fails the cast.
        /// </summary>
        public static string FormatListeSysteme(
          TemplateObjet.ParamsControl.IParamsValues UserParams,
          IDonneeTransform IDonneeTransform,
          object[] data)
        {
            return TemplateObjet.EnumDescription.ReturnDescription(Enum.Parse(typeof(IMail.TypeInfoSyst), (string)data[0], true));
        }

        private void browseGroups_ApresConstructionListe(object sender, EventBrowseArgs e)
        {
            foreach (BListViewItem listViewItem in (ArrayList)browseListes.Items)
            {
                long longID = (long)browseListes.GetChampDeReference(listViewItem);
                if (_MetierListes.GetGroupeProfilsCompositionExist(longID))
                    browseListes.AddMultiCheck(listViewItem);
            }
            browseListes.EvMultiSelectCheckChange += new EventHandler(browseListes_EvMultiSelectCheckChange);
        }

        private void _MetierListes_EvApresLoad(object sender, CMetier.ContexteMetierForLoadEventArgs e)
        {
            browseListes.GeneListe();
        }

        private void browseListes_EvMultiSelectCheckChange(object sender, EventArgs e)
        {
            // Clearing first makes the checked rows the whole membership, so rows unchecked since
            // the last change are dropped; long.Parse throws FormatException on a non-numeric id.
            _MetierListes.Clear();
            foreach (string noInterneStr in browseListes.GetSelectedNoInterne(true))
                _MetierListes.AddGroupeProfils(long.Parse(noInterneStr));
        }

        public List<PluginMetier> PluginMetiers
        {
            get
            {
                // Each read builds a new one-element list around the same business object.
                return new List<PluginMetier>((IEnumerable<PluginMetier>)new PluginMetier[1]
                {
          _MetierListes
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            browseColumnHeaderGroupName = new BrowseColumnHeader();
            browseListes = new Browse.Browse();
            SuspendLayout();
            browseColumnHeaderGroupName.ChampSQL = "groupname";
            ((BColumnHeader)browseColumnHeaderGroupName).ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((BColumnHeader)browseColumnHeaderGroupName).ColForeColor = Color.Black;
            ((BColumnHeader)browseColumnHeaderGroupName).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((BColumnHeader)browseColumnHeaderGroupName).ForeColor = SystemColors.ControlText;
            ((BColumnHeader)browseColumnHeaderGroupName).IconPackImg = (string)null;
            ((BColumnHeader)browseColumnHeaderGroupName).ListView = browseListes;
            ((BColumnHeader)browseColumnHeaderGroupName).MargeColumn = new Rectangle(0, 0, 0, 0);
            ((BColumnHeader)browseColumnHeaderGroupName).SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((BColumnHeader)browseColumnHeaderGroupName).Text = "Groupe";
            ((BColumnHeader)browseColumnHeaderGroupName).Width = 289;
            ((ListeAvecBouton)browseListes).ActiveLecture = false;
            ((BListView)browseListes).BackColor_ligne1 = Color.FromArgb(220, 232, 255);
            ((BListView)browseListes).BackColor_ligne2 = SystemColors.Window;
            ((ListeAvecBouton)browseListes).BClone = (IListBouton)null;
            ((ListeAvecBouton)browseListes).BCreer = (IListBouton)null;
            browseListes.BLien = (Browse.Browse)null;
            ((ListeAvecBouton)browseListes).BModifier = (IListBouton)null;
            ((ListeAvecBouton)browseListes).BSelect = (IListBouton)null;
            ((ListeAvecBouton)browseListes).BSupprimer = (IListBouton)null;
            ((BListView)browseListes).ColorDisable = SystemColors.GrayText;
            ((BListView)browseListes).ColorFondTotal = SystemColors.Window;
            ((BListView)browseListes).ColorGrille = Color.LightGray;
            ((BListView)browseListes).ColorPreSelectFond = Color.FromArgb(233, 242, 250);
            ((BListView)browseListes).ColorSelectContour = SystemColors.Highlight;
            ((BListView)browseListes).ColorSelectFond = Color.FromArgb(189, 219, 248);
            ((BListView)browseListes).ColorTotal = SystemColors.WindowText;
            ((ListColumnHeader)browseListes.Columns).AddRange(new BColumnHeader[1]
            {
        (BColumnHeader) browseColumnHeaderGroupName
            });
            ((Control)browseListes).Dock = DockStyle.Fill;
            ((BListView)browseListes).ForeColor_ligne1 = SystemColors.WindowText;
            ((BListView)browseListes).ForeColor_ligne2 = SystemColors.WindowText;
            browseListes.LinkedTabForms = (AvForm.FormFlottante.ConteneurTabForm)null;
            ((Control)browseListes).Location = new Point(0, 0);
            ((BListView)browseListes).Metro = false;
            ((BListView)browseListes).MultiSelect = true;
            ((Control)browseListes).Name = "browseListes";
            ((ListeAvecBouton)browseListes).SelectNiveauTree = 0;
            ((Control)browseListes).Size = new Size(294, 191);
            browseListes.SqlAddTable = "groupe_profils";
            browseListes.SqlAddWhere = "rights = '*'";
            browseListes.SqlChampDeReference = "no_groupe_profils";
            browseListes.GuidBrowse = "{1152E32C-A2ED-4A7C-961A-EC05660223BC}";
            browseListes.SQLLien = "";
            browseListes.SupportLocalization = false;
            ((Control)browseListes).TabIndex = 0;
            ((BListView)browseListes).TailleHeader = 20;
            ((BListView)browseListes).Tailleligne = 18;
            ((BListView)browseListes).TailleSupHeader = 20;
            ((Control)browseListes).Text = "Listes de diffusion système";
            vToolTip.SetToolTip((Control)browseListes, "");
            ((BListView)browseListes).TreeColumn = (BColumnHeader)null;
            ((ListeAvecBouton)browseListes).TypeFormSaisie = "";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add((Control)browseListes);
            Name = "VTabPageListesDiffusion";
            Titre = "Listes de diffusion système";
            vToolTip.SetToolTip((Control)this, "");
            ResumeLayout(false);
        }
    }
}
