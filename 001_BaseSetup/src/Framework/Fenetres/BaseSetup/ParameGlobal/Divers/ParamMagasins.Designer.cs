namespace BaseSetup
{
    partial class ParamMagasins
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamMagasins));
            this.bMagasin = new Browse.BrowseColumnHeader();
            this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader4 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader5 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader6 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader7 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader8 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader9 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader10 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader11 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader12 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader13 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader14 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader15 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader16 = new Browse.BrowseColumnHeader();
            this.vButtonClone = new VegaControl.Templates.VButtonTemplate();
            this.bDepot = new Browse.BrowseColumnHeader();
            this.listDragDropper1 = new Listes.DragDroppers.ListDragDropper();
            this.boutonSwap1 = new Listes.DragDroppers.BoutonSwap();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vSeparator1
            // 
            this.vSeparator1.Size = new System.Drawing.Size(663, 16);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vSeparator2.Location = new System.Drawing.Point(8, 242);
            this.vSeparator2.Size = new System.Drawing.Size(719, 10);
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.MinimumSize = new System.Drawing.Size(663, 40);
            this.vLabelTxt.Size = new System.Drawing.Size(663, 40);
            this.vLabelTxt.Text = resources.GetString("vLabelTxt.Text");
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            // 
            // vButtonClose
            // 
            this.vButtonClose.Location = new System.Drawing.Point(652, 255);
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            this.vButtonSelect.Location = new System.Drawing.Point(555, 256);
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            this.vButtonSelect.VisibleChanged += new System.EventHandler(this.vButtonSelect_VisibleChanged);
            // 
            // vButtonCreate
            // 
            this.vButtonCreate.Location = new System.Drawing.Point(8, 255);
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            this.vButtonModify.Location = new System.Drawing.Point(88, 255);
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vButtonDelete.Location = new System.Drawing.Point(169, 256);
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramMagasin";
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            // 
            // vTabControl
            // 
            this.vTabControl.Size = new System.Drawing.Size(693, 184);
            this.vToolTip.SetToolTip(this.vTabControl, "");
            // 
            // vTabPageMain
            // 
            this.vTabPageMain.Size = new System.Drawing.Size(685, 158);
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            // 
            // browse
            // 
            this.browse.BClone = this.vButtonClone;
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bMagasin,
            this.browseColumnHeader3,
            this.browseColumnHeader4,
            this.browseColumnHeader5,
            this.browseColumnHeader6,
            this.browseColumnHeader7,
            this.browseColumnHeader8,
            this.browseColumnHeader9,
            this.browseColumnHeader10,
            this.browseColumnHeader11,
            this.browseColumnHeader12,
            this.browseColumnHeader13,
            this.browseColumnHeader14,
            this.browseColumnHeader15,
            this.browseColumnHeader16,
            this.bDepot});
            this.browse.GuidBrowse = "{53B1970B-8AF7-4E96-BBDD-CDD40411BF5F}";
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(685, 158);
            this.browse.SqlAddColSelect = "o.no_societe";
            this.browse.SqlAddTable = resources.GetString("browse.SqlAddTable");
            this.browse.SqlChampDeReference = "m.no_magasin";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamMagasinsModif, BaseSetup";
            this.browse.EventCreation += new Listes.EventData(this.browse_EventCreation);
            this.browse.ApresRestaureColonnes += new System.EventHandler(this.browse_ApresRestaureColonnes);
            this.browse.HeaderClickColumn += new Listes.BListView.PHeaderClickColumn(this.browse_HeaderClickColumn);
            this.browse.ChangeColonneDePlace += new Listes.BListView.PChangeColonneDePlace(this.browse_ChangeColonneDePlace);
            // 
            // bMagasin
            // 
            this.bMagasin.AutoGt = true;
            this.bMagasin.ChampSQL = "m.nom";
            this.bMagasin.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMagasin.ColForeColor = System.Drawing.Color.Black;
            this.bMagasin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMagasin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bMagasin.IconPackImg = null;
            this.bMagasin.ImageIndex = 0;
            this.bMagasin.ListView = this.browse;
            this.bMagasin.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bMagasin.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMagasin.Text = "Nom du magasin";
            this.bMagasin.Width = 170;
            // 
            // browseColumnHeader3
            // 
            this.browseColumnHeader3.AutoGt = true;
            this.browseColumnHeader3.ChampSQL = "o.nom";
            this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader3.FormatChamp = RepCommon.ColumnCasing.InitialeMAJ;
            this.browseColumnHeader3.IconPackImg = null;
            this.browseColumnHeader3.ListView = this.browse;
            this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.Text = "Société";
            this.browseColumnHeader3.Width = 130;
            // 
            // browseColumnHeader4
            // 
            this.browseColumnHeader4.AutoGt = true;
            this.browseColumnHeader4.ChampSQL = "s.nom";
            this.browseColumnHeader4.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader4.FormatChamp = RepCommon.ColumnCasing.InitialeMAJ;
            this.browseColumnHeader4.IconPackImg = null;
            this.browseColumnHeader4.ListView = this.browse;
            this.browseColumnHeader4.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader4.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.Text = "Monnaie";
            this.browseColumnHeader4.Width = 60;
            // 
            // browseColumnHeader5
            // 
            this.browseColumnHeader5.AutoGt = true;
            this.browseColumnHeader5.ChampSQL = "m.adresse1";
            this.browseColumnHeader5.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader5.FormatChamp = RepCommon.ColumnCasing.Majuscule;
            this.browseColumnHeader5.IconPackImg = null;
            this.browseColumnHeader5.ListView = this.browse;
            this.browseColumnHeader5.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader5.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.Text = "Adresse";
            this.browseColumnHeader5.Width = 120;
            // 
            // browseColumnHeader6
            // 
            this.browseColumnHeader6.AutoGt = true;
            this.browseColumnHeader6.ChampSQL = "m.adresse2";
            this.browseColumnHeader6.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader6.FormatChamp = RepCommon.ColumnCasing.Majuscule;
            this.browseColumnHeader6.IconPackImg = null;
            this.browseColumnHeader6.ListView = this.browse;
            this.browseColumnHeader6.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader6.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.Text = "Adresse (2)";
            this.browseColumnHeader6.Width = 100;
            // 
            // browseColumnHeader7
            // 
            this.browseColumnHeader7.AutoGt = true;
            this.browseColumnHeader7.ChampSQL = "m.adresse3";
            this.browseColumnHeader7.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader7.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader7.FormatChamp = RepCommon.ColumnCasing.Majuscule;
            this.browseColumnHeader7.IconPackImg = null;
            this.browseColumnHeader7.ListView = this.browse;
            this.browseColumnHeader7.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader7.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader7.Text = "Adresse (3)";
            this.browseColumnHeader7.Width = 60;
            // 
            // browseColumnHeader8
            // 
            this.browseColumnHeader8.AutoGt = true;
            this.browseColumnHeader8.ChampSQL = "m.Code_Postal";
            this.browseColumnHeader8.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader8.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader8.IconPackImg = null;
            this.browseColumnHeader8.ListView = this.browse;
            this.browseColumnHeader8.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader8.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader8.Text = "Code Postal";
            this.browseColumnHeader8.Width = 60;
            // 
            // browseColumnHeader9
            // 
            this.browseColumnHeader9.AutoGt = true;
            this.browseColumnHeader9.ChampSQL = "m.ville";
            this.browseColumnHeader9.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader9.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader9.FormatChamp = RepCommon.ColumnCasing.InitialeMAJ;
            this.browseColumnHeader9.IconPackImg = null;
            this.browseColumnHeader9.ListView = this.browse;
            this.browseColumnHeader9.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader9.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader9.Text = "Ville";
            this.browseColumnHeader9.Width = 60;
            // 
            // browseColumnHeader10
            // 
            this.browseColumnHeader10.AutoGt = true;
            this.browseColumnHeader10.ChampSQL = "p.pays";
            this.browseColumnHeader10.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader10.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader10.FormatChamp = RepCommon.ColumnCasing.FirstLetterUpper;
            this.browseColumnHeader10.IconPackImg = null;
            this.browseColumnHeader10.ListView = this.browse;
            this.browseColumnHeader10.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader10.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader10.Text = "Pays";
            this.browseColumnHeader10.Width = 60;
            // 
            // browseColumnHeader11
            // 
            this.browseColumnHeader11.AutoGt = true;
            this.browseColumnHeader11.ChampSQL = "m.tel1";
            this.browseColumnHeader11.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader11.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader11.IconPackImg = null;
            this.browseColumnHeader11.ListView = this.browse;
            this.browseColumnHeader11.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader11.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader11.Text = "Téléphone";
            this.browseColumnHeader11.Width = 70;
            // 
            // browseColumnHeader12
            // 
            this.browseColumnHeader12.AutoGt = true;
            this.browseColumnHeader12.ChampSQL = "m.tel2";
            this.browseColumnHeader12.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader12.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader12.IconPackImg = null;
            this.browseColumnHeader12.ListView = this.browse;
            this.browseColumnHeader12.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader12.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader12.Text = "Téléphone (2)";
            this.browseColumnHeader12.Width = 70;
            // 
            // browseColumnHeader13
            // 
            this.browseColumnHeader13.AutoGt = true;
            this.browseColumnHeader13.ChampSQL = "m.tel3";
            this.browseColumnHeader13.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader13.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader13.IconPackImg = null;
            this.browseColumnHeader13.ListView = this.browse;
            this.browseColumnHeader13.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader13.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader13.Text = "Téléphone (3)";
            this.browseColumnHeader13.Width = 70;
            // 
            // browseColumnHeader14
            // 
            this.browseColumnHeader14.AutoGt = true;
            this.browseColumnHeader14.ChampSQL = "m.fax";
            this.browseColumnHeader14.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader14.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader14.IconPackImg = null;
            this.browseColumnHeader14.ListView = this.browse;
            this.browseColumnHeader14.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader14.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader14.Text = "Fax";
            this.browseColumnHeader14.Width = 70;
            // 
            // browseColumnHeader15
            // 
            this.browseColumnHeader15.AutoGt = true;
            this.browseColumnHeader15.ChampSQL = "m.mail1";
            this.browseColumnHeader15.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader15.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader15.FormatChamp = RepCommon.ColumnCasing.MiniMAJ;
            this.browseColumnHeader15.IconPackImg = null;
            this.browseColumnHeader15.ListView = this.browse;
            this.browseColumnHeader15.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader15.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader15.Text = "Adresse électronique";
            this.browseColumnHeader15.Width = 80;
            // 
            // browseColumnHeader16
            // 
            this.browseColumnHeader16.AutoGt = true;
            this.browseColumnHeader16.ChampSQL = "m.web1";
            this.browseColumnHeader16.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader16.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader16.FormatChamp = RepCommon.ColumnCasing.MiniMAJ;
            this.browseColumnHeader16.IconPackImg = null;
            this.browseColumnHeader16.ListView = this.browse;
            this.browseColumnHeader16.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader16.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader16.Text = "Adresse du site internet";
            this.browseColumnHeader16.Width = 80;
            // 
            // vButtonClone
            // 
            this.vButtonClone.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.btClone;
            this.vButtonClone.Location = new System.Drawing.Point(258, 256);
            this.vButtonClone.Name = "vButtonClone";
            this.vButtonClone.TabIndex = 6010;
            this.vToolTip.SetToolTip(this.vButtonClone, "");
            this.vButtonClone.UseVisualStyleBackColor = true;
            // 
            // bDepot
            // 
            this.bDepot.AutoGt = true;
            this.bDepot.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDepot.ColForeColor = System.Drawing.Color.Black;
            this.bDepot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDepot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDepot.IconPackImg = null;
            this.bDepot.ListView = this.browse;
            this.bDepot.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bDepot.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDepot.Text = "Dépôt";
            this.bDepot.Width = 60;
            // 
            // listDragDropper1
            // 
            this.listDragDropper1.ParentListView = this.browse;
            this.listDragDropper1.Restriction = Listes.DragDroppers.ListDragDropper.RestrictMode.Ligne;
            this.listDragDropper1.EvApresSwap += new System.EventHandler<Listes.DragDroppers.SwapEventArgs>(this.listDragDropper1_EvApresSwap);
            // 
            // boutonSwap1
            // 
            this.boutonSwap1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.boutonSwap1.BackColor = System.Drawing.SystemColors.Control;
            this.boutonSwap1.Liste = this.browse;
            this.boutonSwap1.Location = new System.Drawing.Point(707, 78);
            this.boutonSwap1.Name = "boutonSwap1";
            this.boutonSwap1.Size = new System.Drawing.Size(20, 162);
            this.boutonSwap1.TabIndex = 6011;
            this.vToolTip.SetToolTip(this.boutonSwap1, "Utiliser les flèches haut et bas pour définir l\'ordre des magasins dans les sais" +
        "ies");
            this.boutonSwap1.EvApresSwap += new System.EventHandler<Listes.DragDroppers.SwapEventArgs>(this.boutonSwap1_EvApresSwap);
            // 
            // ParamMagasins
            // 
            this.ClientSize = new System.Drawing.Size(735, 291);
            this.Controls.Add(this.boutonSwap1);
            this.Controls.Add(this.vButtonClone);
            this.Intro = resources.GetString("$this.Intro");
            this.MinimumSize = new System.Drawing.Size(660, 325);
            this.Name = "ParamMagasins";
            this.Picture = "paramMagasin";
            this.Rights = IOLicence.CSTRights.Consultation | IOLicence.CSTRights.Creation | IOLicence.CSTRights.Modification | IOLicence.CSTRights.Suppression;
            this.Text = "Fenêtre des magasins";
            this.vToolTip.SetToolTip(this, "");
            this.Controls.SetChildIndex(this.vSeparator2, 0);
            this.Controls.SetChildIndex(this.vButtonClose, 0);
            this.Controls.SetChildIndex(this.vButtonSelect, 0);
            this.Controls.SetChildIndex(this.vButtonCreate, 0);
            this.Controls.SetChildIndex(this.vButtonModify, 0);
            this.Controls.SetChildIndex(this.vButtonDelete, 0);
            this.Controls.SetChildIndex(this.vLabelTxt, 0);
            this.Controls.SetChildIndex(this.vPictureBox, 0);
            this.Controls.SetChildIndex(this.vSeparator1, 0);
            this.Controls.SetChildIndex(this.vTabControl, 0);
            this.Controls.SetChildIndex(this.vButtonClone, 0);
            this.Controls.SetChildIndex(this.boutonSwap1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Browse.BrowseColumnHeader bMagasin;
        private Browse.BrowseColumnHeader browseColumnHeader3;
        private Browse.BrowseColumnHeader browseColumnHeader4;
        private Browse.BrowseColumnHeader browseColumnHeader5;
        private Browse.BrowseColumnHeader browseColumnHeader6;
        private Browse.BrowseColumnHeader browseColumnHeader7;
        private Browse.BrowseColumnHeader browseColumnHeader8;
        private Browse.BrowseColumnHeader browseColumnHeader9;
        private Browse.BrowseColumnHeader browseColumnHeader10;
        private Browse.BrowseColumnHeader browseColumnHeader11;
        private Browse.BrowseColumnHeader browseColumnHeader12;
        private Browse.BrowseColumnHeader browseColumnHeader13;
        private Browse.BrowseColumnHeader browseColumnHeader14;
        private Browse.BrowseColumnHeader browseColumnHeader15;
        private Browse.BrowseColumnHeader browseColumnHeader16;
        protected VegaControl.Templates.VButtonTemplate vButtonClone;
        private Browse.BrowseColumnHeader bDepot;
        private Listes.DragDroppers.ListDragDropper listDragDropper1;
        private Listes.DragDroppers.BoutonSwap boutonSwap1;
    }
}
