/*
 * Lists profile groups from groupe_profils by name, leaving out rows whose rights are '*', and
 * names BaseSetup.ParamGroupeProfilsModif as the entry form; the admin row style takes its text
 * color from the user's theme.
 */
#region USING

using Browse; //--> BrowseColumnHeader
using Listes;
using Parametre;
using RepCommon;
using RepGestionBase;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace BaseSetup
{
    public class ParamGroupeProfils : Templates.ManagingWindow
    {
        #region CONSTRUCTEUR

        public ParamGroupeProfils()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates bStyleAdmin; this overwrites the
            // ControlText color set there.
            bStyleAdmin.ForeColor = CurrentUser.Params.LocalComportement.Theme.ParamsCouleurImportant1;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region VARIABLES

        private BrowseColumnHeader browseColumnHeader3;
        private System.ComponentModel.IContainer components;
        private BStyle bStyleAdmin;

        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamGroupeProfils));
            this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
            this.bStyleAdmin = new Listes.BStyle();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vSeparator1
            // 
            this.vSeparator1.Size = new System.Drawing.Size(598, 16);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vSeparator2.Location = new System.Drawing.Point(8, 285);
            this.vSeparator2.Size = new System.Drawing.Size(654, 12);
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.Size = new System.Drawing.Size(598, 40);
            this.vLabelTxt.Text = resources.GetString("vLabelTxt.Text");
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            // 
            // vButtonClose
            // 
            this.vButtonClose.Location = new System.Drawing.Point(587, 299);
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            this.vButtonSelect.Location = new System.Drawing.Point(490, 299);
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            // 
            // vButtonCreate
            // 
            this.vButtonCreate.Location = new System.Drawing.Point(8, 297);
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            this.vButtonModify.Location = new System.Drawing.Point(88, 297);
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vButtonDelete.Location = new System.Drawing.Point(168, 297);
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "PasswordProfil";
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            // 
            // vTabControl
            // 
            this.vTabControl.Size = new System.Drawing.Size(654, 227);
            this.vToolTip.SetToolTip(this.vTabControl, "");
            // 
            // vTabPageMain
            // 
            this.vTabPageMain.Size = new System.Drawing.Size(646, 201);
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            // 
            // browse
            // 
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader3});
            this.browse.GuidBrowse = "{4D961169-01A2-454C-A995-FBE8EB53FE3B}";
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(646, 201);
            this.browse.SqlAddColSelect = "p.no_groupe_profils";
            this.browse.SqlAddTable = "groupe_profils AS p";
            this.browse.SqlAddWhere = "rights != \'*\'";
            this.browse.SqlChampDeReference = "p.no_groupe_profils";
            this.browse.StyleCase.AddRange(new Listes.BStyle[] {
            this.bStyleAdmin});
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamGroupeProfilsModif, BaseSetup";
            // 
            // browseColumnHeader3
            // 
            this.browseColumnHeader3.AutoGt = true;
            this.browseColumnHeader3.ChampSQL = "p.groupname";
            this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader3.FormatChamp = RepCommon.ColumnCasing.NormalCasing;
            this.browseColumnHeader3.IconPackImg = null;
            this.browseColumnHeader3.ImageIndex = 0;
            this.browseColumnHeader3.ListView = this.browse;
            this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.Text = "Nom du groupe";
            this.browseColumnHeader3.Width = 641;
            // 
            // bStyleAdmin
            // 
            this.bStyleAdmin.BackColor = System.Drawing.Color.White;
            this.bStyleAdmin.CadreColor = System.Drawing.Color.Black;
            this.bStyleAdmin.EcritureStyleDefaut = false;
            this.bStyleAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyleAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bStyleAdmin.IconPackImg = null;
            this.bStyleAdmin.IconSize = 32;
            this.bStyleAdmin.SelectBackColor = System.Drawing.SystemColors.Highlight;
            this.bStyleAdmin.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyleAdmin.SelectForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // ParamGroupeProfils
            // 
            this.ClientSize = new System.Drawing.Size(670, 334);
            this.Intro = resources.GetString("$this.Intro");
            this.MinimumSize = new System.Drawing.Size(570, 368);
            this.Name = "ParamGroupeProfils";
            this.Picture = "PasswordProfil";
            this.Rights = IOLicence.CSTRights.Read;
            this.Text = "Liste des groupes de profils";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
