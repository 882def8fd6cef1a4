namespace BaseSetup
{
    partial class ParamGestionQtes
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources gérées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Browse.BParameter bParameter1 = new Browse.BParameter();
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // browse
            // 
            bParameter1.ElementName = "visu.min_titre";
            bParameter1.Valeur = false;
            this.browse.BParameters.AddRange(new Listes.BAbstractParameter[] {
            bParameter1});
            this.browse.AutoGT = true;
            this.browse.AutoNum = true;
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader1});
            this.browse.CreeGT = true;
            this.browse.FormatChamp = RepCommon.ColumnCasing.UpperCase;
            this.browse.GuidBrowse = "{21023EB1-0AD2-4F81-9DD7-12D72018657D}";
            this.browse.SqlAddOrder = "gq.no_grille_qte";
            this.browse.SqlAddTable = "grille_qte AS gq LEFT JOIN liste_grille_qte AS l ON (l.no_grille_qte = gq.no_grill" +
                "e_qte)";
            this.browse.SqlChampDeReference = "gq.no_grille_qte";
            this.browse.SqlChampDonneeGT = "l.qt_liv";
            this.browse.SqlPosGT = "l.ordre";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamGestionQtesModif, BaseSetup";
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoGt = true;
            this.browseColumnHeader1.ChampSQL = "gq.libelle";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 0;
            this.browseColumnHeader1.ListView = this.browse;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.Text = "Libellé";
            this.browseColumnHeader1.Width = 150;
            // 
            // ParamGestionQtes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 286);
            this.Intro = "Gérer ici les quantités pour les grilles de tailles.";
            this.Name = "ParamGestionQtes";
            this.Picture = "paramGroupeTailles";
            this.Rights = IOLicence.CSTRights.All;
            this.Text = "Fenêtre de gestion des quantités";
            this.vToolTip.SetToolTip(this, "");
            this.vLabelTxt.Text = "Gérer ici les quantités pour les grilles de tailles.";
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            this.vPictureBox.ImageFromIconPack = "paramGroupeTailles";
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            this.vToolTip.SetToolTip(this.vTabControl, "");
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Browse.BrowseColumnHeader browseColumnHeader1;
    }
}
