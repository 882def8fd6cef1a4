/*
 * Shows size grids in a browse list and manages them. The designer setup joins size labels to
 * their grids, sorts rows by grid number and adds three columns: label, classification group and a
 * use flag. Editing goes through the entry form type named in TypeFormSaisie. Filtre can then
 * disable creation and limit the rows with a WHERE clause given by the caller.
 */
#region Usings

using System;
using System.Drawing;
using System.Windows.Forms;
using Browse;
using IOLicence;
using Listes;
using RepCommon;
using Templates;

#endregion

namespace BaseSetup
{
    /// <summary>
    ///     Paramètres de la base
    /// </summary>
    public class ParamGT : ManagingWindow
    {
        /// <summary>
        /// Column headers created and attached to the browse in InitializeComponent.
        /// </summary>
        private BrowseColumnHeader browseColumnHeader2;
        private BrowseColumnHeader browseColumnHeader3;
        private BrowseColumnHeader browseColumnHeader1;

        // -----------------------------------------------------------------------------------------
        /// <summary>
        ///     Constructeur
        /// </summary>
        public ParamGT()
        {
            // Appel obligatoire au concepteur.
            InitializeComponent();
        }

        /// <summary>
        ///     Constructeur
        /// </summary>
        public ParamGT(string NumFourn) : this()
        {
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        ///     Méthode requise pour la prise en charge du concepteur - ne pas modifier
        ///     le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            browseColumnHeader2 = new BrowseColumnHeader();
            browseColumnHeader3 = new BrowseColumnHeader();
            browseColumnHeader1 = new BrowseColumnHeader();
            ((System.ComponentModel.ISupportInitialize)vPictureBox).BeginInit();
            vTabControl.SuspendLayout();
            vTabPageMain.SuspendLayout();
            SuspendLayout();
            // 
            // vSeparator1
            // 
            vToolTip.SetToolTip(vSeparator1, "");
            // 
            // vSeparator2
            // 
            vToolTip.SetToolTip(vSeparator2, "");
            // 
            // vLabelTxt
            // 
            vLabelTxt.Text = "Gérez ici vos grilles de tailles.";
            vToolTip.SetToolTip(vLabelTxt, "");
            // 
            // vButtonClose
            // 
            vToolTip.SetToolTip(vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            vToolTip.SetToolTip(vButtonSelect, "Sélectionne l'élément");
            // 
            // vButtonCreate
            // 
            vToolTip.SetToolTip(vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            vToolTip.SetToolTip(vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            vToolTip.SetToolTip(vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            vPictureBox.ImageFromIconPack = "paramGrillesTailles";
            vToolTip.SetToolTip(vPictureBox, "");
            // 
            // vTabControl
            // 
            vToolTip.SetToolTip(vTabControl, "");
            // 
            // vTabPageMain
            // 
            vToolTip.SetToolTip(vTabPageMain, "");
            // 
            // browse
            // 
            browse.AutoGT = true;
            browse.AutoNum = true;
            browse.Columns.AddRange(new BColumnHeader[] { browseColumnHeader1, browseColumnHeader2, browseColumnHeader3 });
            browse.CreeGT = true;
            browse.FormatChamp = ColumnCasing.CASE_CAPITALIZE;
            browse.GuidBrowse = "{934DFADB-9BBC-4302-9390-6E60BD67BC0D}";
            browse.SauveIcone = true;
            browse.SqlAddOrder = "gt.no_grille_taille";
            browse.SqlAddTable = "libtaille AS lt LEFT JOIN grille_taille AS gt ON (lt.no_grille_taille = gt.no_grille_taille) ";
            browse.SqlChampDeReference = "gt.no_grille_taille";
            browse.SqlChampDonneeGT = "lt.libelle";
            browse.SqlPosGT = "lt.ordre";
            browse.TailleHeader = 20;
            browse.Tailleligne = 18;
            browse.TailleSupHeader = 20;
            vToolTip.SetToolTip(browse, "");
            browse.TypeFormSaisie = "BaseSetup.ParamGTModif,BaseSetup";
            // 
            // vToolTip
            // 
            vToolTip.AutoPopDelay = 4800;
            // 
            // browseColumnHeader2
            // 
            browseColumnHeader2.AutoGt = true;
            browseColumnHeader2.ChampSQL = "groupeclassification";
            browseColumnHeader2.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader2.ColForeColor = Color.Black;
            browseColumnHeader2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader2.ForeColor = SystemColors.ControlText;
            browseColumnHeader2.FormatChamp = ColumnCasing.CASE_CAPITALIZE;
            browseColumnHeader2.IconPackImg = null;
            browseColumnHeader2.InfoToolTip = "définie par l'importation";
            browseColumnHeader2.ListView = browse;
            browseColumnHeader2.MargeColumn = new Rectangle(0, 0, 0, 0);
            browseColumnHeader2.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader2.Text = "Groupe de classification";
            browseColumnHeader2.Width = 90;
            // 
            // browseColumnHeader3
            // 
            browseColumnHeader3.AutoGt = true;
            browseColumnHeader3.ChampSQL = "(gt.use = 1)";
            browseColumnHeader3.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader3.ColForeColor = Color.Black;
            browseColumnHeader3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader3.ForeColor = SystemColors.ControlText;
            browseColumnHeader3.FormatChamp = ColumnCasing.CASE_UPPER;
            browseColumnHeader3.IconPackImg = null;
            browseColumnHeader3.ListView = browse;
            browseColumnHeader3.MargeColumn = new Rectangle(0, 0, 0, 0);
            browseColumnHeader3.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader3.Text = "Utiliser";
            browseColumnHeader3.Width = 60;
            // 
            // browseColumnHeader1
            // 
            browseColumnHeader1.AutoGt = true;
            browseColumnHeader1.ChampSQL = "gt.libelle";
            browseColumnHeader1.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader1.ColForeColor = Color.Black;
            browseColumnHeader1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader1.ForeColor = SystemColors.ControlText;
            browseColumnHeader1.IconPackImg = null;
            browseColumnHeader1.ImageIndex = 0;
            browseColumnHeader1.ListView = browse;
            browseColumnHeader1.MargeColumn = new Rectangle(0, 0, 0, 0);
            browseColumnHeader1.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            browseColumnHeader1.Text = "Libellé";
            browseColumnHeader1.Width = 150;
            // 
            // ParamGT
            // 
            ClientSize = new Size(448, 291);
            Intro = "Gérez ici vos grilles de tailles.";
            Name = "ParamGT";
            Picture = "paramGrillesTailles";
            Rights = CSTRights.READ | CSTRights.CREATE | CSTRights.UPDATE | CSTRights.DELETE;
            Text = "Fenêtre des grilles de tailles";
            vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)vPictureBox).EndInit();
            vTabControl.ResumeLayout(false);
            vTabPageMain.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion Code généré par le Concepteur Windows Form

        // -----------------------------------------------------------------------------------------
        /// <summary>
        ///     Méthode de traitement d'un filtre
        /// </summary>
        /// <param name="Filtre"></param>
        public override void Filtre(object Filtre)
        {
            // A null filter leaves the list unfiltered and the Create button enabled.
            if (Filtre != null)
            {
                // Any non-null filter disables creation, even one that is not an array.
                vButtonCreate.Enabled = false;
                if (Filtre is object[])
                {
                    var OBSelectionPerso = Filtre as object[];

                    // Only a first element equal to 1 applies the second element as the WHERE
                    // clause. For example, {1, "gt.use = 1"} sets SqlAddWhere, while {0, "x"} only
                    // disables Create.
                    if (Convert.ToInt32(OBSelectionPerso[0]) == 1)
                        browse.SqlAddWhere = OBSelectionPerso[1].ToString();
                }
            }
        }
    }
}
