/*
 * Shows theme groups and their themes as a two-level tree and sends each create, modify or delete
 * action to the group or theme edit form. The list reads groupetheme left-joined to theme, and
 * ParamTheme_TreeFormat turns each row into display text, a parent group key and a quarantine
 * value. Before each list action, ParamToCall rewrites browse.TypeFormSaisie from the selected
 * node's level. After a creation, browse_EventApresCreation hands a reference to the new theme
 * form. A separate button opens the group form and reloads the list when its window reactivates
 * the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using AvControl;
using IOLicence;
using Listes;
using VegaControl;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using TemplateRecord;
using TemplateObjet;
using Templates;
using AvForm;
using LienSGBDM;
using piu_GestionStock.Metier;

namespace BaseSetup
{
    public class ParamThemes : ManagingWindow
    {
        Browse.BrowseColumnHeader browseColumnHeader1;
        private System.ComponentModel.IContainer components = null;
        private VegaControl.VButton vButtonCreateGroupe;

        public ParamThemes()
        {
            InitializeComponent();

            // Every row the list builds is shaped by ParamTheme_TreeFormat into tree text, parent
            // key and quarantine value.
            this.browse.TreeFormat = new TTreeFormat(this.ParamTheme_TreeFormat);

            this.browse.EventCreation += new EventData(browse_EventCreation);
            this.browse.EventModification += new EventData(browse_EventModification);
            this.browse.EventSuppression += new EventData(browse_EventSuppression);
            this.browse.EventApresCreation += new PEventArpreConstructeur(browse_EventApresCreation);

            // The group button needs both MODIFY and ADD; with either right missing it stays
            // disabled.
            if (!SGBDM.Replicateur.CurrentRights.ContainsAll(CSTRights.MODIFY | CSTRights.ADD))
                this.vButtonCreateGroupe.Enabled = false;
        }

        private void browse_EventApresCreation(object sender, EventRecord e)
        {
            // Only a selection inside the item range is handled; otherwise the new form gets no
            // reference here.
            if ((browse.Selected >= 0) && (browse.Selected < browse.Items.Count))
            {
                switch (((BNode)browse.Items[browse.Selected]).NiveauAbs)
                {
                    // For a level-1 node (a group) the list's current reference value is passed as
                    // No_Record; for level 2 the node's own reference is read instead.
                    case 1:
                        ((ParamThemesModif)e.CtrlModif).No_Record = browse.ChampDeReference.ToString();
                        break;
                    case 2:
                        ((ParamThemesModif)e.CtrlModif).No_Record = browse.GetNodeChampDeReference();
                        break;
                }
            }
        }

        private void browse_EventSuppression(object sender, BrowseEventDataArgs e)
        {
            this.ParamToCall(true);
        }

        private void browse_EventModification(object sender, BrowseEventDataArgs e)
        {
            this.ParamToCall(true);
        }

        private void browse_EventCreation(object sender, BrowseEventDataArgs e)
        {
            this.ParamToCall(false);
        }

        /// <summary>
        /// firstLvl is true for modify and delete, which open the form matching the selected node,
        /// and false for create, which opens the theme form from either level.
        /// </summary>
        private void ParamToCall(bool firstLvl)
        {
            if ((browse.Selected >= 0) && (browse.Selected < browse.Items.Count))
            {
                if (firstLvl)
                {
                    // Modifying a selected group (level 1) opens ParamThemesGroupeModif and a
                    // selected theme (level 2) opens ParamThemesModif. Any other level shows a
                    // message and leaves TypeFormSaisie unchanged.
                    switch (((BNode)browse.Items[browse.Selected]).Niveau)
                    {
                        case 1: // groupe de thèmes
                            this.browse.TypeFormSaisie = "BaseSetup.ParamThemesGroupeModif, BaseSetup";
                            break;
                        case 2: // thème
                            this.browse.TypeFormSaisie = "BaseSetup.ParamThemesModif, BaseSetup";
                            break;
                        default:
                            MessageBox.Show(this.FindForm(), LoadResources.LoadPack.Translate("Mauvais enregistrement sélectionné"));
                            break;
                    }
                }
                else
                {
                    // Creating from a group or from a theme both open the theme form; groups come
                    // from the separate button.
                    switch (((BNode)browse.Items[browse.Selected]).Niveau)
                    {
                        case 1: // groupe de thèmes
                        case 2: // thème
                            this.browse.TypeFormSaisie = "BaseSetup.ParamThemesModif, BaseSetup";
                            break;
                        default:
                            MessageBox.Show(this.FindForm(), LoadResources.LoadPack.Translate("Mauvais enregistrement sélectionné"));
                            break;
                    }
                }
            }
            else
                LoadResources.LoadPack.Translate("Mauvais enregistrement sélectionné");
        }

        /// <summary>
        /// Champ follows the ChampSQL order: group label, theme label, group number, quarantine
        /// flag. A row ("Sport", "vélo", 3, 0) gives text {"Sport","vélo"}, Reftree {"3",""} and
        /// Quarantaine {"0",""}.
        /// </summary>
        private object[] ParamTheme_TreeFormat(object sender, object[] Champ, out object[] Reftree, out object[] Quarantaine)
        {
            object[] printedText = new string[2];
            Reftree = new string[2] { "", "" };

            Quarantaine = new string[2];
            Quarantaine[1] = "";

            // show value
            printedText[0] = (Champ[0] ?? "").ToString();// Libellé.
            // The LEFT JOIN leaves theme columns null for a group with no theme, and ?? turns them
            // into empty strings instead of throwing on ToString.
            printedText[1] = (Champ[1] ?? "").ToString(); // Mot clé.
            Reftree[0] = (Champ[2] ?? "").ToString(); //indice 2 : groupetheme.
            // COALESCE in the query already maps a missing quarantine value to 0.
            Quarantaine[0] = (Champ[3] ?? "").ToString(); // Quarantaine.

            return printedText;
        }

        private void vButtonCreateGroupe_Click(object sender, EventArgs e)
        {
            // This overrides the form type set by ParamToCall, so the next list action relies on
            // ParamToCall to set it again.
            this.browse.TypeFormSaisie = "BaseSetup.ParamThemesGroupeModif, BaseSetup";
            RecordObjectControl CtrlRecord = new ParamThemesGroupeModif();
            VForm Frm = (VForm)CtrlRecord.CreateRecordWindow(this);
            Frm.Owner = this;

            // Once the edit window reactivates this window, GeneListe rebuilds the list so a new
            // group shows in the tree.
            Frm.ApresParentReactive += new EventHandler(form_ApresParentReactive);
            CtrlRecord.LoadData("", false, "");
        }

        private void form_ApresParentReactive(object sender, EventArgs e)
        {
            this.browse.GeneListe();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            this.vButtonCreateGroupe = new VegaControl.VButton();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vSeparator1
            // 
            this.vSeparator1.Size = new System.Drawing.Size(492, 16);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vSeparator2.Location = new System.Drawing.Point(8, 245);
            this.vSeparator2.Size = new System.Drawing.Size(548, 16);
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.Size = new System.Drawing.Size(492, 40);
            this.vLabelTxt.Text = "Gérer ici vos thèmes.";
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            // 
            // vButtonClose
            // 
            this.vButtonClose.Location = new System.Drawing.Point(481, 261);
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            this.vButtonSelect.Location = new System.Drawing.Point(384, 261);
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            // 
            // vButtonCreate
            // 
            this.vButtonCreate.Location = new System.Drawing.Point(133, 261);
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            this.vButtonModify.Location = new System.Drawing.Point(213, 261);
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vButtonDelete.Location = new System.Drawing.Point(293, 261);
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramTheme";
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            // 
            // vTabControl
            // 
            this.vTabControl.Size = new System.Drawing.Size(552, 183);
            this.vToolTip.SetToolTip(this.vTabControl, "");
            // 
            // vTabPageMain
            // 
            this.vTabPageMain.Size = new System.Drawing.Size(544, 157);
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            // 
            // browse
            // 
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader1});
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(544, 157);
            this.browse.SqlAddOrder = "gt.libelle, t.libelle";
            this.browse.SqlAddTable = "groupetheme AS gt LEFT JOIN theme AS t ON (gt.no_groupetheme = t.no_groupetheme)";
            this.browse.SqlChampDeReference = "t.no_theme";
            this.browse.GuidBrowse = "{253A4A93-44B6-4FC6-8A3C-DE582BC777B4}";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TreeColumn = this.browseColumnHeader1;
            this.browse.TypeFormSaisie = "BaseSetup.ParamThemesGroupeModif, BaseSetup";
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoTrie = false;
            this.browseColumnHeader1.ChampSQL = "gt.libelle,t.libelle, gt.no_groupetheme,COALESCE(t.quarantaine,0)";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.FormatChamp = RepCommon.ColumnCasing.UpCaseFirstLetter;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ListView = this.browse;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.PosIndex = 0;
            this.browseColumnHeader1.Text = "Mots clés";
            this.browseColumnHeader1.Width = 445;
            // 
            // vButtonCreateGroupe
            // 
            this.vButtonCreateGroupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vButtonCreateGroupe.IconSize = 32;
            this.vButtonCreateGroupe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonCreateGroupe.ImageFromIconPack = "Ok";
            this.vButtonCreateGroupe.Location = new System.Drawing.Point(8, 261);
            this.vButtonCreateGroupe.MultiLineLabel = true;
            this.vButtonCreateGroupe.Name = "vButtonCreateGroupe";
            this.vButtonCreateGroupe.Size = new System.Drawing.Size(119, 23);
            this.vButtonCreateGroupe.TabIndex = 6013;
            this.vButtonCreateGroupe.Text = "Créer un Groupe";
            this.vToolTip.SetToolTip(this.vButtonCreateGroupe, "");
            this.vButtonCreateGroupe.UseVisualStyleBackColor = true;
            this.vButtonCreateGroupe.Click += new System.EventHandler(this.vButtonCreateGroupe_Click);
            // 
            // ParamThemes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(564, 291);
            this.Controls.Add(this.vButtonCreateGroupe);
            this.Intro = "Gérer ici vos mots clés.";
            this.MinimumSize = new System.Drawing.Size(572, 325);
            this.Name = "ParamThemes";
            this.Picture = "paramTheme";
            this.Rights = IOLicence.CSTRights.ACCESS | IOLicence.CSTRights.ADD | IOLicence.CSTRights.MODIFY;
            this.Text = "Fenêtre des mots clés";
            this.vToolTip.SetToolTip(this, "");
            this.Controls.SetChildIndex(this.vButtonCreate, 0);
            this.Controls.SetChildIndex(this.vButtonModify, 0);
            this.Controls.SetChildIndex(this.vButtonDelete, 0);
            this.Controls.SetChildIndex(this.vLabelTxt, 0);
            this.Controls.SetChildIndex(this.vButtonSelect, 0);
            this.Controls.SetChildIndex(this.vButtonClose, 0);
            this.Controls.SetChildIndex(this.vSeparator2, 0);
            this.Controls.SetChildIndex(this.vPictureBox, 0);
            this.Controls.SetChildIndex(this.vSeparator1, 0);
            this.Controls.SetChildIndex(this.vTabControl, 0);
            this.Controls.SetChildIndex(this.vButtonCreateGroupe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
