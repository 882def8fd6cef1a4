/*
 * Sets up an inherited managing window as a bank list whose grid queries banks left-joined to
 * countries, shows seven formatted columns and names ParamBanqueModif as its entry form.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using RepCommon;
using IOLicence;
using static Listes.BListView;
using static System.Windows.Forms.ListView;

namespace BaseSetup
{
    public class ParamBanque : Templates.ManagingWindow
    {
        private Browse.BrowseColumnHeader bNom;
        private Browse.BrowseColumnHeader bAdresse1;
        private Browse.BrowseColumnHeader bAdresse2;
        private Browse.BrowseColumnHeader bAdresse3;
        private Browse.BrowseColumnHeader bCode_Postal;
        private Browse.BrowseColumnHeader bVille;
        private Browse.BrowseColumnHeader bPays;

        public ParamBanque() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout stays suspended while inherited controls are resized. The LEFT JOIN keeps banks
        /// without a country in the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.bNom = new Browse.BrowseColumnHeader();
            this.bAdresse1 = new Browse.BrowseColumnHeader();
            this.bAdresse2 = new Browse.BrowseColumnHeader();
            this.bAdresse3 = new Browse.BrowseColumnHeader();
            this.bCode_Postal = new Browse.BrowseColumnHeader();
            this.bVille = new Browse.BrowseColumnHeader();
            this.bPays = new Browse.BrowseColumnHeader();

            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            
            // 
            // vSeparator1
            // 
            this.vSeparator1.Size = new System.Drawing.Size(596, 16);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vSeparator2.Size = new System.Drawing.Size(652, 16);
            this.vToolTip.SetToolTip(this.vSeparator2, "");            
            // 
            // this.vLabelTxt
            // 
            this.vLabelTxt.Size = new System.Drawing.Size(588, 40);
            this.vLabelTxt.Text = "Gérez ici la liste de vos banques."   ;
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            
            // 
            // this.vButtonClose
            // 
            this.vButtonClose.Location = new System.Drawing.Point(580, 256);
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
           
            // 
            // this.vButtonSelect
            // 
            this.vButtonSelect.Location = new System.Drawing.Point(476, 256);
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
           
            // 
            // this.vButtonCreate
            // 
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            
            // 
            // this.vButtonModify
            // 
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            
            // 
            // this.vButtonDelete
            // 
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            
            // 
            // this.vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramSociete";
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            // 
            // this.vTabControl
            // 
            this.vTabControl.Size = new System.Drawing.Size(652, 184);
            this.vToolTip.SetToolTip(this.vTabControl, "");
            // 
            // vTabPageMain
            // 
            this.vTabPageMain.Size = new System.Drawing.Size(644, 158);
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            
            // 
            // browse
            // 
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bNom,
            this.bAdresse1,
            this.bAdresse2,
            this.bAdresse3,
            this.bCode_Postal,
            this.bVille,
            this.bPays});
            this.browse.GuidBrowse = "{2C9038F8-27AE-438C-B500-7297D96E8995}";
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(644, 158);
            this.browse.SqlAddTable = "banque AS b LEFT JOIN pays AS p ON (p.no_pays = b.no_pays)";
            this.browse.SqlChampDeReference = "b.no_banque";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamBanqueModif, BaseSetup";
            
            // 
            // bNom
            // 
            this.bNom.AutoGt = true;
            this.bNom.ChampSQL = "b.nom";
            this.bNom.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.bNom.ColForeColor = System.Drawing.Color.Black;            
            this.bNom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bNom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bNom.FormatChamp = ColumnCasing.PREMIERE_EN_MAJUSCULE;
            this.bNom.IconPackImg = null;
            this.bNom.ImageIndex = 0;
            this.bNom.ListView = this.browse;
            this.bNom.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bNom.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bNom.Text = "Raison sociale";
            this.bNom.Width = 180;
            
            // 
            // bAdresse1
            // 
            this.bAdresse1.AutoGt= true;
            this.bAdresse1.ChampSQL = "b.adresse1";
            this.bAdresse1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bAdresse1.ColForeColor = System.Drawing.Color.Black;            
            this.bAdresse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdresse1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAdresse1.FormatChamp = ColumnCasing.TOUTES_EN_MAJUSCULES;
            this.bAdresse1.IconPackImg = null;
            this.bAdresse1.ListView = this.browse;
            this.bAdresse1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bAdresse1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdresse1.Text = "Adresse";
            this.bAdresse1.Width = 120;
            
            // 
            // bAdresse2
            // 
            this.bAdresse2.AutoGt= true;
            this.bAdresse2.ChampSQL = "b.adresse2";
            this.bAdresse2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bAdresse2.ColForeColor = System.Drawing.Color.Black;            
            this.bAdresse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdresse2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAdresse2.FormatChamp = ColumnCasing.TOUTES_EN_MAJUSCULES;
            this.bAdresse2.IconPackImg = null;
            this.bAdresse2.ListView = this.browse;
            this.bAdresse2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bAdresse2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdresse2.Text = "Adresse (2)";
            this.bAdresse2.Width = 100;
            
            // 
            // bAdresse3
            // 
            this.bAdresse3.AutoGt= true;
            this.bAdresse3.ChampSQL = "b.adresse3";
            this.bAdresse3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bAdresse3.ColForeColor = System.Drawing.Color.Black;            
            this.bAdresse3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdresse3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAdresse3.FormatChamp = ColumnCasing.TOUTES_EN_MAJUSCULES;
            this.bAdresse3.IconPackImg = null;
            this.bAdresse3.ListView = this.browse;
            this.bAdresse3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bAdresse3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdresse3.Text = "Adresse (3)";
            this.bAdresse3.Width = 60;
            
            // 
            // bCode_Postal
            // 
            this.bCode_Postal.AutoGt= true;
            this.bCode_Postal.ChampSQL = "b.code_postal";
            this.bCode_Postal.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bCode_Postal.ColForeColor = System.Drawing.Color.Black;            
            this.bCode_Postal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCode_Postal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bCode_Postal.IconPackImg = null;
            this.bCode_Postal.ListView = this.browse;
            this.bCode_Postal.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bCode_Postal.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCode_Postal.Text = "Code Postal";
            this.bCode_Postal.Width = 60;
           
            // 
            // bVille
            // 
            this.bVille.AutoGt= true;
            this.bVille.ChampSQL = "b.ville";
            this.bVille.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bVille.ColForeColor = System.Drawing.Color.Black;            
            this.bVille.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bVille.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bVille.FormatChamp = ColumnCasing.PREMIERE_EN_MAJUSCULE;
            this.bVille.IconPackImg = null;
            this.bVille.ListView = this.browse;
            this.bVille.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bVille.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bVille.Text = "Ville";
            this.bVille.Width = 100;
           
            // 
            // bPays
            // 
            this.bPays.AutoGt= true;
            this.bPays.ChampSQL = "p.pays";
            this.bPays.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bPays.ColForeColor = System.Drawing.Color.Black;
            this.bPays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bPays.FormatChamp = ColumnCasing.TOUTES_EN_MINUSCULES;
            this.bPays.IconPackImg = null;
            this.bPays.ListView = this.browse;
            this.bPays.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bPays.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPays.Text = "Pays";
            this.bPays.Width = 60;
            
            // 
            // ParamBanque
            // 
            this.ClientSize = new System.Drawing.Size(668, 291);
            this.Intro = "Gérez ici la liste de vos banques.";
            this.MinimumSize = new System.Drawing.Size(676, 325);
            this.Name = "ParamBanque";
            this.Picture = "paramSociete";
            this.Rights = ((CSTRights)(271));
            this.Text = "Fenêtre des banques";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
    }
}
