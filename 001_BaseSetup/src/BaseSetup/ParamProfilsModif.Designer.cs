namespace BaseSetup
{
    partial class ParamProfilsModif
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bColumnHeader1 = new Listes.BColumnHeader();
            this.bStyle1 = new Listes.BStyle();
            this.bStyle2 = new Listes.BStyle();
            this.bStyle3 = new Listes.BStyle();
            this.bStyle4 = new Listes.BStyle();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vCB_AllowOutside = new VegaControl.VCheckBox();
            this.vSeparator2 = new VegaControl.VSeparator();
            this.vTextBox1 = new VegaControl.VTextBox();
            this.vCheckBoxWork = new VegaControl.VCheckBox();
            this.vLabel5 = new VegaControl.VLabel();
            this.vSeparator1 = new VegaControl.VSeparator();
            this.vCheckBoxPG = new VegaControl.VCheckBox();
            this.vTextBoxName = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelAdresse = new VegaControl.VLabel();
            this.vPictureBoxLogo = new SqlPhotosCollection.Diaporama();
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vCheckBoxDimanche = new VegaControl.VCheckBox();
            this.vCheckBoxVendredi = new VegaControl.VCheckBox();
            this.vCheckBoxSamedi = new VegaControl.VCheckBox();
            this.vCheckBoxJeudi = new VegaControl.VCheckBox();
            this.vCheckBoxMercredi = new VegaControl.VCheckBox();
            this.vCheckBoxMardi = new VegaControl.VCheckBox();
            this.vCheckBoxLundi = new VegaControl.VCheckBox();
            this.vGroupBox2 = new VegaControl.VGroupBox();
            this.vCheckBoxDecembre = new VegaControl.VCheckBox();
            this.vCheckBoxNovembre = new VegaControl.VCheckBox();
            this.vCheckBoxOctobre = new VegaControl.VCheckBox();
            this.vCheckBoxSeptembre = new VegaControl.VCheckBox();
            this.vCheckBoxAout = new VegaControl.VCheckBox();
            this.vCheckBoxJuillet = new VegaControl.VCheckBox();
            this.vCheckBoxJuin = new VegaControl.VCheckBox();
            this.vCheckBoxMai = new VegaControl.VCheckBox();
            this.vCheckBoxAvril = new VegaControl.VCheckBox();
            this.vCheckBoxMars = new VegaControl.VCheckBox();
            this.vCheckBoxFevrier = new VegaControl.VCheckBox();
            this.vCheckBoxJanvier = new VegaControl.VCheckBox();
            this.vContainer2 = new AvForm.FormFlottante.ConteneurTabForm();
            this.vTabPage2 = new VegaControl.VTabPage();
            this.vDateTimePickerE = new AvForm.AvTime();
            this.vDateTimePickerS = new AvForm.AvTime();
            this.avPhoneTel = new AvTextBox.AvPhone();
            this.schemaTextBoxEMail = new LienSGBDM.UIs.SchemaTextBox();
            this.schemaTextBoxPoste = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel9 = new VegaControl.VLabel();
            this.vLabel8 = new VegaControl.VLabel();
            this.vLabel7 = new VegaControl.VLabel();
            this.avRechFile1 = new AvTextBox.AvRechFile();
            this.vLabel6 = new VegaControl.VLabel();
            this.vLabel3 = new VegaControl.VLabel();
            this.vComboBoxPlug = new VegaControl.VComboBox();
            this.vLabel2 = new VegaControl.VLabel();
            this.vLabel4 = new VegaControl.VLabel();
            this.vLabel1 = new VegaControl.VLabel();
            this.vComboBoxTProg = new VegaControl.AvComboBoxEnum();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.tabPage1 = new VegaControl.VTabPage();
            this.tabPage2 = new VegaControl.VTabPage();
            this.ParamsUsers = new Parametrage.ParamsUsers();
            this.vTabPage1 = new VegaControl.VTabPage();
            this.filtersControl1 = new ExtractionWindow.FiltersControl();
            this.extractComponent1 = new ExtractionWindow.FrontEndFilterComponent(this.components);
            this.vTabPage3 = new VegaControl.VTabPage();
            this.userRightsControl1 = new AvControl.UserRightsControl();
            this.vGroupMain.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.vGroupBox2.SuspendLayout();
            this.vContainer2.SuspendLayout();
            this.vTabPage2.SuspendLayout();
            this.vContainer.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.vTabPage1.SuspendLayout();
            this.vTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableSchema
            // 
            this.TableSchema.Table = "profil";
            // 
            // bColumnHeader1
            // 
            this.bColumnHeader1.CheckBox = true;
            this.bColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.bColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bColumnHeader1.IconPackImg = null;
            this.bColumnHeader1.MargeColumn = new System.Drawing.Rectangle( 0,  0,  0,  0);
            this.bColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.Width = 400;
            // 
            // bStyle1
            // 
            this.bStyle1.BackColor = System.Drawing.Color.White;
            this.bStyle1.CadreColor = System.Drawing.Color.Black;
            this.bStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bStyle1.IconPackImg = null;
            this.bStyle1.IconSize = 16;
            this.bStyle1.SelectBackColor = System.Drawing.SystemColors.Highlight;
            this.bStyle1.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle1.SelectForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // bStyle2
            // 
            this.bStyle2.BackColor = System.Drawing.Color.White;
            this.bStyle2.CadreColor = System.Drawing.Color.Black;
            this.bStyle2.EcritureStyleDefaut = false;
            this.bStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.bStyle2.IconPackImg = null;
            this.bStyle2.IconSize = 16;
            this.bStyle2.SelectBackColor = System.Drawing.SystemColors.Highlight;
            this.bStyle2.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle2.SelectForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // bStyle3
            // 
            this.bStyle3.BackColor = System.Drawing.Color.White;
            this.bStyle3.CadreColor = System.Drawing.Color.Black;
            this.bStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bStyle3.IconPackImg = "Coche16";
            this.bStyle3.IconSize = 16;
            this.bStyle3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bStyle3.SelectBackColor = System.Drawing.SystemColors.Highlight;
            this.bStyle3.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle3.SelectForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // bStyle4
            // 
            this.bStyle4.BackColor = System.Drawing.Color.White;
            this.bStyle4.CadreColor = System.Drawing.Color.Black;
            this.bStyle4.EcritureStyleDefaut = false;
            this.bStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.bStyle4.IconPackImg = "Coche16";
            this.bStyle4.IconSize = 16;
            this.bStyle4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bStyle4.SelectBackColor = System.Drawing.SystemColors.Highlight;
            this.bStyle4.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyle4.SelectForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // vGroupMain
            // 
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vCB_AllowOutside);
            this.vGroupMain.Controls.Add(this.vSeparator2);
            this.vGroupMain.Controls.Add(this.vTextBox1);
            this.vGroupMain.Controls.Add(this.vCheckBoxWork);
            this.vGroupMain.Controls.Add(this.vLabel5);
            this.vGroupMain.Controls.Add(this.vSeparator1);
            this.vGroupMain.Controls.Add(this.vCheckBoxPG);
            this.vGroupMain.Controls.Add(this.vTextBoxName);
            this.vGroupMain.Controls.Add(this.vLabelAdresse);
            this.vGroupMain.Controls.Add(this.vPictureBoxLogo);
            this.vGroupMain.Location = new System.Drawing.Point(6, 6);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(265, 416);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Identification du profil";
            // 
            // vCB_AllowOutside
            // 
            this.vCB_AllowOutside.AutoSize = true;
            this.vCB_AllowOutside.BackColor = System.Drawing.SystemColors.Control;
            this.vCB_AllowOutside.ImageFromIconPack = null;
            this.vCB_AllowOutside.Location = new System.Drawing.Point(9, 354);
            this.vCB_AllowOutside.Name = "vCB_AllowOutside";
            this.vCB_AllowOutside.Size = new System.Drawing.Size(238, 17);
            this.vCB_AllowOutside.TabIndex = 9;
            this.vCB_AllowOutside.Text = "Permettre l\'accès depuis l\'extérieur du &réseau";
            this.vCB_AllowOutside.UseVisualStyleBackColor = true;
            // 
            // vSeparator2
            // 
            this.vSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vSeparator2.BackColor = System.Drawing.SystemColors.Control;
            this.vSeparator2.ColorEnd = System.Drawing.SystemColors.Control;
            this.vSeparator2.ColorStart = System.Drawing.SystemColors.Control;
            this.vSeparator2.Location = new System.Drawing.Point(9, 372);
            this.vSeparator2.Name = "vSeparator2";
            this.vSeparator2.Size = new System.Drawing.Size(248, 10);
            this.vSeparator2.TabIndex = 7;
            this.vSeparator2.TabStop = false;
            // 
            // vTextBox1
            // 
            this.vTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vTextBox1.ForceColor = false;
            this.vTextBox1.Location = new System.Drawing.Point(97, 320);
            this.vTextBox1.Name = "vTextBox1";
            this.vTextBox1.Size = new System.Drawing.Size(160, 20);
            this.vTextBox1.SupportTransparency = false;
            this.vTextBox1.TabIndex = 6;
            this.vTextBox1.TextInterieur = "";
            this.vTextBox1.UseSystemPasswordChar = true;
            // 
            // vCheckBoxWork
            // 
            this.vCheckBoxWork.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vCheckBoxWork.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxWork.Checked = true;
            this.vCheckBoxWork.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxWork.ImageFromIconPack = null;
            this.vCheckBoxWork.Location = new System.Drawing.Point(9, 388);
            this.vCheckBoxWork.Name = "vCheckBoxWork";
            this.vCheckBoxWork.Size = new System.Drawing.Size(252, 24);
            this.vCheckBoxWork.TabIndex = 8;
            this.vCheckBoxWork.Text = "Ce profil est a&ctivé";
            this.vToolTip.SetToolTip(this.vCheckBoxWork, "Cocher cette case pour spécifier au programme que ce profil est utilisable");
            this.vCheckBoxWork.UseVisualStyleBackColor = true;
            // 
            // vLabel5
            // 
            this.vLabel5.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vLabel5.AutoSize = true;
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(6, 323);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(77, 13);
            this.vLabel5.TabIndex = 5;
            this.vLabel5.Text = "Mot de &passe :";
            // 
            // vSeparator1
            // 
            this.vSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vSeparator1.BackColor = System.Drawing.SystemColors.Control;
            this.vSeparator1.ColorEnd = System.Drawing.SystemColors.Control;
            this.vSeparator1.ColorStart = System.Drawing.SystemColors.Control;
            this.vSeparator1.Location = new System.Drawing.Point(9, 257);
            this.vSeparator1.Name = "vSeparator1";
            this.vSeparator1.Size = new System.Drawing.Size(248, 10);
            this.vSeparator1.TabIndex = 2;
            this.vSeparator1.TabStop = false;
            // 
            // vCheckBoxPG
            // 
            this.vCheckBoxPG.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vCheckBoxPG.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxPG.ImageFromIconPack = null;
            this.vCheckBoxPG.Location = new System.Drawing.Point(9, 239);
            this.vCheckBoxPG.Name = "vCheckBoxPG";
            this.vCheckBoxPG.Size = new System.Drawing.Size(248, 19);
            this.vCheckBoxPG.TabIndex = 1;
            this.vCheckBoxPG.Text = "Pro&fil de groupe";
            this.vToolTip.SetToolTip(this.vCheckBoxPG, "Plusieurs connexions simultanées de ce profil sont admises lorsque cette case est" +
        " cochée");
            this.vCheckBoxPG.UseVisualStyleBackColor = true;
            // 
            // vTextBoxName
            // 
            this.vTextBoxName.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Editable;
            this.vTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vTextBoxName.Champs = "utilisateur";
            this.vTextBoxName.FileSchema = this.TableSchema;
            this.vTextBoxName.ForceColor = false;
            this.vTextBoxName.Location = new System.Drawing.Point(9, 289);
            this.vTextBoxName.Name = "vTextBoxName";
            this.vTextBoxName.Size = new System.Drawing.Size(248, 20);
            this.vTextBoxName.SupportTransparency = false;
            this.vTextBoxName.TabIndex = 4;
            this.vTextBoxName.TextInterieur = "";
            // 
            // vLabelAdresse
            // 
            this.vLabelAdresse.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelAdresse.Location = new System.Drawing.Point(6, 270);
            this.vLabelAdresse.Name = "vLabelAdresse";
            this.vLabelAdresse.Size = new System.Drawing.Size(218, 16);
            this.vLabelAdresse.TabIndex = 3;
            this.vLabelAdresse.Text = "&Nom de l\'utilisateur";
            this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vPictureBoxLogo
            // 
            this.vPictureBoxLogo.AllowDrop = true;
            this.vPictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vPictureBoxLogo.BackColor = System.Drawing.SystemColors.Control;
            this.vPictureBoxLogo.Location = new System.Drawing.Point(9, 19);
            this.vPictureBoxLogo.Modifiable = SqlPhotosCollection.DiaporamaModifiableState.Modifiable;
            this.vPictureBoxLogo.Name = "vPictureBoxLogo";
            this.vPictureBoxLogo.PhotosSizeMax = 0;
            this.vPictureBoxLogo.RepPriorities = RepCommon.Constantes.RepPriorities.Warning;
            this.vPictureBoxLogo.Size = new System.Drawing.Size(248, 214);
            this.vPictureBoxLogo.SlideTime = 0;
            this.vPictureBoxLogo.TabIndex = 0;
            this.vPictureBoxLogo.TabStop = false;
            this.vPictureBoxLogo.TitleDiaporamaByDefault = "Diaporama";
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vCheckBoxDimanche);
            this.vGroupBox1.Controls.Add(this.vCheckBoxVendredi);
            this.vGroupBox1.Controls.Add(this.vCheckBoxSamedi);
            this.vGroupBox1.Controls.Add(this.vCheckBoxJeudi);
            this.vGroupBox1.Controls.Add(this.vCheckBoxMercredi);
            this.vGroupBox1.Controls.Add(this.vCheckBoxMardi);
            this.vGroupBox1.Controls.Add(this.vCheckBoxLundi);
            this.vGroupBox1.Location = new System.Drawing.Point(7, 209);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(338, 74);
            this.vGroupBox1.TabIndex = 16;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Jours de la semaine";
            // 
            // vCheckBoxDimanche
            // 
            this.vCheckBoxDimanche.AutoSize = true;
            this.vCheckBoxDimanche.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxDimanche.Checked = true;
            this.vCheckBoxDimanche.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxDimanche.ImageFromIconPack = null;
            this.vCheckBoxDimanche.Location = new System.Drawing.Point(164, 42);
            this.vCheckBoxDimanche.Name = "vCheckBoxDimanche";
            this.vCheckBoxDimanche.Size = new System.Drawing.Size(74, 17);
            this.vCheckBoxDimanche.TabIndex = 6;
            this.vCheckBoxDimanche.Text = "&Dimanche";
            this.vToolTip.SetToolTip(this.vCheckBoxDimanche, "Ce profil est utilisable le dimanche");
            this.vCheckBoxDimanche.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxVendredi
            // 
            this.vCheckBoxVendredi.AutoSize = true;
            this.vCheckBoxVendredi.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxVendredi.Checked = true;
            this.vCheckBoxVendredi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxVendredi.ImageFromIconPack = null;
            this.vCheckBoxVendredi.Location = new System.Drawing.Point(11, 42);
            this.vCheckBoxVendredi.Name = "vCheckBoxVendredi";
            this.vCheckBoxVendredi.Size = new System.Drawing.Size(68, 17);
            this.vCheckBoxVendredi.TabIndex = 4;
            this.vCheckBoxVendredi.Text = "&Vendredi";
            this.vToolTip.SetToolTip(this.vCheckBoxVendredi, "Ce profil est utilisable le vendredi");
            this.vCheckBoxVendredi.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxSamedi
            // 
            this.vCheckBoxSamedi.AutoSize = true;
            this.vCheckBoxSamedi.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxSamedi.Checked = true;
            this.vCheckBoxSamedi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxSamedi.ImageFromIconPack = null;
            this.vCheckBoxSamedi.Location = new System.Drawing.Point(94, 42);
            this.vCheckBoxSamedi.Name = "vCheckBoxSamedi";
            this.vCheckBoxSamedi.Size = new System.Drawing.Size(61, 17);
            this.vCheckBoxSamedi.TabIndex = 5;
            this.vCheckBoxSamedi.Text = "&Samedi";
            this.vToolTip.SetToolTip(this.vCheckBoxSamedi, "Ce profil est utilisable le samedi");
            this.vCheckBoxSamedi.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxJeudi
            // 
            this.vCheckBoxJeudi.AutoSize = true;
            this.vCheckBoxJeudi.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxJeudi.Checked = true;
            this.vCheckBoxJeudi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxJeudi.ImageFromIconPack = null;
            this.vCheckBoxJeudi.Location = new System.Drawing.Point(245, 19);
            this.vCheckBoxJeudi.Name = "vCheckBoxJeudi";
            this.vCheckBoxJeudi.Size = new System.Drawing.Size(51, 17);
            this.vCheckBoxJeudi.TabIndex = 3;
            this.vCheckBoxJeudi.Text = "&Jeudi";
            this.vToolTip.SetToolTip(this.vCheckBoxJeudi, "Ce profil est utilisable le jeudi");
            this.vCheckBoxJeudi.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMercredi
            // 
            this.vCheckBoxMercredi.AutoSize = true;
            this.vCheckBoxMercredi.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMercredi.Checked = true;
            this.vCheckBoxMercredi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxMercredi.ImageFromIconPack = null;
            this.vCheckBoxMercredi.Location = new System.Drawing.Point(164, 19);
            this.vCheckBoxMercredi.Name = "vCheckBoxMercredi";
            this.vCheckBoxMercredi.Size = new System.Drawing.Size(67, 17);
            this.vCheckBoxMercredi.TabIndex = 2;
            this.vCheckBoxMercredi.Text = "M&ercredi";
            this.vToolTip.SetToolTip(this.vCheckBoxMercredi, "Ce profil est utilisable le mercredi");
            this.vCheckBoxMercredi.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMardi
            // 
            this.vCheckBoxMardi.AutoSize = true;
            this.vCheckBoxMardi.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMardi.Checked = true;
            this.vCheckBoxMardi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxMardi.ImageFromIconPack = null;
            this.vCheckBoxMardi.Location = new System.Drawing.Point(94, 19);
            this.vCheckBoxMardi.Name = "vCheckBoxMardi";
            this.vCheckBoxMardi.Size = new System.Drawing.Size(52, 17);
            this.vCheckBoxMardi.TabIndex = 1;
            this.vCheckBoxMardi.Text = "&Mardi";
            this.vToolTip.SetToolTip(this.vCheckBoxMardi, "Ce profil est utilisable le mardi");
            this.vCheckBoxMardi.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxLundi
            // 
            this.vCheckBoxLundi.AutoSize = true;
            this.vCheckBoxLundi.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxLundi.Checked = true;
            this.vCheckBoxLundi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxLundi.ImageFromIconPack = null;
            this.vCheckBoxLundi.Location = new System.Drawing.Point(11, 19);
            this.vCheckBoxLundi.Name = "vCheckBoxLundi";
            this.vCheckBoxLundi.Size = new System.Drawing.Size(52, 17);
            this.vCheckBoxLundi.TabIndex = 0;
            this.vCheckBoxLundi.Text = "&Lundi";
            this.vToolTip.SetToolTip(this.vCheckBoxLundi, "Ce profil est utilisable le lundi");
            this.vCheckBoxLundi.UseVisualStyleBackColor = true;
            // 
            // vGroupBox2
            // 
            this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox2.Controls.Add(this.vCheckBoxDecembre);
            this.vGroupBox2.Controls.Add(this.vCheckBoxNovembre);
            this.vGroupBox2.Controls.Add(this.vCheckBoxOctobre);
            this.vGroupBox2.Controls.Add(this.vCheckBoxSeptembre);
            this.vGroupBox2.Controls.Add(this.vCheckBoxAout);
            this.vGroupBox2.Controls.Add(this.vCheckBoxJuillet);
            this.vGroupBox2.Controls.Add(this.vCheckBoxJuin);
            this.vGroupBox2.Controls.Add(this.vCheckBoxMai);
            this.vGroupBox2.Controls.Add(this.vCheckBoxAvril);
            this.vGroupBox2.Controls.Add(this.vCheckBoxMars);
            this.vGroupBox2.Controls.Add(this.vCheckBoxFevrier);
            this.vGroupBox2.Controls.Add(this.vCheckBoxJanvier);
            this.vGroupBox2.Location = new System.Drawing.Point(7, 289);
            this.vGroupBox2.Name = "vGroupBox2";
            this.vGroupBox2.Size = new System.Drawing.Size(337, 91);
            this.vGroupBox2.TabIndex = 17;
            this.vGroupBox2.TabStop = false;
            this.vGroupBox2.Text = "Mois de l\'année";
            // 
            // vCheckBoxDecembre
            // 
            this.vCheckBoxDecembre.AutoSize = true;
            this.vCheckBoxDecembre.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxDecembre.Checked = true;
            this.vCheckBoxDecembre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxDecembre.ImageFromIconPack = null;
            this.vCheckBoxDecembre.Location = new System.Drawing.Point(245, 65);
            this.vCheckBoxDecembre.Name = "vCheckBoxDecembre";
            this.vCheckBoxDecembre.Size = new System.Drawing.Size(75, 17);
            this.vCheckBoxDecembre.TabIndex = 11;
            this.vCheckBoxDecembre.Text = "&Décembre";
            this.vToolTip.SetToolTip(this.vCheckBoxDecembre, "Ce profil est utilisable en décembre");
            this.vCheckBoxDecembre.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxNovembre
            // 
            this.vCheckBoxNovembre.AutoSize = true;
            this.vCheckBoxNovembre.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxNovembre.Checked = true;
            this.vCheckBoxNovembre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxNovembre.ImageFromIconPack = null;
            this.vCheckBoxNovembre.Location = new System.Drawing.Point(164, 65);
            this.vCheckBoxNovembre.Name = "vCheckBoxNovembre";
            this.vCheckBoxNovembre.Size = new System.Drawing.Size(75, 17);
            this.vCheckBoxNovembre.TabIndex = 10;
            this.vCheckBoxNovembre.Text = "&Novembre";
            this.vToolTip.SetToolTip(this.vCheckBoxNovembre, "Ce profil est utilisable en novembre");
            this.vCheckBoxNovembre.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxOctobre
            // 
            this.vCheckBoxOctobre.AutoSize = true;
            this.vCheckBoxOctobre.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxOctobre.Checked = true;
            this.vCheckBoxOctobre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxOctobre.ImageFromIconPack = null;
            this.vCheckBoxOctobre.Location = new System.Drawing.Point(94, 65);
            this.vCheckBoxOctobre.Name = "vCheckBoxOctobre";
            this.vCheckBoxOctobre.Size = new System.Drawing.Size(64, 17);
            this.vCheckBoxOctobre.TabIndex = 9;
            this.vCheckBoxOctobre.Text = "O&ctobre";
            this.vToolTip.SetToolTip(this.vCheckBoxOctobre, "Ce profil est utilisable en octobre");
            this.vCheckBoxOctobre.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxSeptembre
            // 
            this.vCheckBoxSeptembre.AutoSize = true;
            this.vCheckBoxSeptembre.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxSeptembre.Checked = true;
            this.vCheckBoxSeptembre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxSeptembre.ImageFromIconPack = null;
            this.vCheckBoxSeptembre.Location = new System.Drawing.Point(11, 65);
            this.vCheckBoxSeptembre.Name = "vCheckBoxSeptembre";
            this.vCheckBoxSeptembre.Size = new System.Drawing.Size(77, 17);
            this.vCheckBoxSeptembre.TabIndex = 8;
            this.vCheckBoxSeptembre.Text = "&Septembre";
            this.vToolTip.SetToolTip(this.vCheckBoxSeptembre, "Ce profil est utilisable en septembre");
            this.vCheckBoxSeptembre.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxAout
            // 
            this.vCheckBoxAout.AutoSize = true;
            this.vCheckBoxAout.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxAout.Checked = true;
            this.vCheckBoxAout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxAout.ImageFromIconPack = null;
            this.vCheckBoxAout.Location = new System.Drawing.Point(245, 42);
            this.vCheckBoxAout.Name = "vCheckBoxAout";
            this.vCheckBoxAout.Size = new System.Drawing.Size(48, 17);
            this.vCheckBoxAout.TabIndex = 7;
            this.vCheckBoxAout.Text = "A&oût";
            this.vToolTip.SetToolTip(this.vCheckBoxAout, "Ce profil est utilisable en août");
            this.vCheckBoxAout.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxJuillet
            // 
            this.vCheckBoxJuillet.AutoSize = true;
            this.vCheckBoxJuillet.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxJuillet.Checked = true;
            this.vCheckBoxJuillet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxJuillet.ImageFromIconPack = null;
            this.vCheckBoxJuillet.Location = new System.Drawing.Point(164, 42);
            this.vCheckBoxJuillet.Name = "vCheckBoxJuillet";
            this.vCheckBoxJuillet.Size = new System.Drawing.Size(52, 17);
            this.vCheckBoxJuillet.TabIndex = 6;
            this.vCheckBoxJuillet.Text = "Jui&llet";
            this.vToolTip.SetToolTip(this.vCheckBoxJuillet, "Ce profil est utilisable en juillet");
            this.vCheckBoxJuillet.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxJuin
            // 
            this.vCheckBoxJuin.AutoSize = true;
            this.vCheckBoxJuin.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxJuin.Checked = true;
            this.vCheckBoxJuin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxJuin.ImageFromIconPack = null;
            this.vCheckBoxJuin.Location = new System.Drawing.Point(94, 42);
            this.vCheckBoxJuin.Name = "vCheckBoxJuin";
            this.vCheckBoxJuin.Size = new System.Drawing.Size(45, 17);
            this.vCheckBoxJuin.TabIndex = 5;
            this.vCheckBoxJuin.Text = "J&uin";
            this.vToolTip.SetToolTip(this.vCheckBoxJuin, "Ce profil est utilisable en juin");
            this.vCheckBoxJuin.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMai
            // 
            this.vCheckBoxMai.AutoSize = true;
            this.vCheckBoxMai.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMai.Checked = true;
            this.vCheckBoxMai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxMai.ImageFromIconPack = null;
            this.vCheckBoxMai.Location = new System.Drawing.Point(11, 42);
            this.vCheckBoxMai.Name = "vCheckBoxMai";
            this.vCheckBoxMai.Size = new System.Drawing.Size(43, 17);
            this.vCheckBoxMai.TabIndex = 4;
            this.vCheckBoxMai.Text = "Ma&i";
            this.vToolTip.SetToolTip(this.vCheckBoxMai, "Ce profil est utilisable en mai");
            this.vCheckBoxMai.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxAvril
            // 
            this.vCheckBoxAvril.AutoSize = true;
            this.vCheckBoxAvril.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxAvril.Checked = true;
            this.vCheckBoxAvril.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxAvril.ImageFromIconPack = null;
            this.vCheckBoxAvril.Location = new System.Drawing.Point(245, 19);
            this.vCheckBoxAvril.Name = "vCheckBoxAvril";
            this.vCheckBoxAvril.Size = new System.Drawing.Size(46, 17);
            this.vCheckBoxAvril.TabIndex = 3;
            this.vCheckBoxAvril.Text = "&Avril";
            this.vToolTip.SetToolTip(this.vCheckBoxAvril, "Ce profil est utilisable en avril");
            this.vCheckBoxAvril.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMars
            // 
            this.vCheckBoxMars.AutoSize = true;
            this.vCheckBoxMars.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMars.Checked = true;
            this.vCheckBoxMars.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxMars.ImageFromIconPack = null;
            this.vCheckBoxMars.Location = new System.Drawing.Point(164, 19);
            this.vCheckBoxMars.Name = "vCheckBoxMars";
            this.vCheckBoxMars.Size = new System.Drawing.Size(49, 17);
            this.vCheckBoxMars.TabIndex = 2;
            this.vCheckBoxMars.Text = "&Mars";
            this.vToolTip.SetToolTip(this.vCheckBoxMars, "Ce profil est utilisable en mars");
            this.vCheckBoxMars.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxFevrier
            // 
            this.vCheckBoxFevrier.AutoSize = true;
            this.vCheckBoxFevrier.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxFevrier.Checked = true;
            this.vCheckBoxFevrier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxFevrier.ImageFromIconPack = null;
            this.vCheckBoxFevrier.Location = new System.Drawing.Point(94, 19);
            this.vCheckBoxFevrier.Name = "vCheckBoxFevrier";
            this.vCheckBoxFevrier.Size = new System.Drawing.Size(58, 17);
            this.vCheckBoxFevrier.TabIndex = 1;
            this.vCheckBoxFevrier.Text = "&Février";
            this.vToolTip.SetToolTip(this.vCheckBoxFevrier, "Ce profil est utilisable en février");
            this.vCheckBoxFevrier.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxJanvier
            // 
            this.vCheckBoxJanvier.AutoSize = true;
            this.vCheckBoxJanvier.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxJanvier.Checked = true;
            this.vCheckBoxJanvier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxJanvier.ImageFromIconPack = null;
            this.vCheckBoxJanvier.Location = new System.Drawing.Point(11, 19);
            this.vCheckBoxJanvier.Name = "vCheckBoxJanvier";
            this.vCheckBoxJanvier.Size = new System.Drawing.Size(60, 17);
            this.vCheckBoxJanvier.TabIndex = 0;
            this.vCheckBoxJanvier.Text = "&Janvier";
            this.vToolTip.SetToolTip(this.vCheckBoxJanvier, "Ce profil est utilisable en janvier");
            this.vCheckBoxJanvier.UseVisualStyleBackColor = true;
            // 
            // vContainer2
            // 
            this.vContainer2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vContainer2.Controls.Add(this.vTabPage2);
            this.vContainer2.Location = new System.Drawing.Point(425, 6);
            this.vContainer2.Name = "vContainer2";
            this.vContainer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vContainer2.SelectedIndex = 0;
            this.vContainer2.Size = new System.Drawing.Size(357, 416);
            this.vContainer2.TabIndex = 1;
            // 
            // vTabPage2
            // 
            this.vTabPage2.Controls.Add(this.vDateTimePickerE);
            this.vTabPage2.Controls.Add(this.vDateTimePickerS);
            this.vTabPage2.Controls.Add(this.avPhoneTel);
            this.vTabPage2.Controls.Add(this.schemaTextBoxEMail);
            this.vTabPage2.Controls.Add(this.schemaTextBoxPoste);
            this.vTabPage2.Controls.Add(this.vLabel9);
            this.vTabPage2.Controls.Add(this.vLabel8);
            this.vTabPage2.Controls.Add(this.vLabel7);
            this.vTabPage2.Controls.Add(this.avRechFile1);
            this.vTabPage2.Controls.Add(this.vLabel6);
            this.vTabPage2.Controls.Add(this.vLabel3);
            this.vTabPage2.Controls.Add(this.vComboBoxPlug);
            this.vTabPage2.Controls.Add(this.vLabel2);
            this.vTabPage2.Controls.Add(this.vLabel4);
            this.vTabPage2.Controls.Add(this.vLabel1);
            this.vTabPage2.Controls.Add(this.vGroupBox2);
            this.vTabPage2.Controls.Add(this.vGroupBox1);
            this.vTabPage2.Controls.Add(this.vComboBoxTProg);
            this.vTabPage2.Location = new System.Drawing.Point(4, 23);
            this.vTabPage2.Name = "vTabPage2";
            this.vTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.vTabPage2.Size = new System.Drawing.Size(349, 389);
            this.vTabPage2.TabIndex = 0;
            this.vTabPage2.Text = "Options";
            this.vTabPage2.UseVisualStyleBackColor = true;
            // 
            // vDateTimePickerE
            // 
            this.vDateTimePickerE.BackColor = System.Drawing.SystemColors.Control;
            this.vDateTimePickerE.Location = new System.Drawing.Point(243, 179);
            this.vDateTimePickerE.Name = "vDateTimePickerE";
            this.vDateTimePickerE.Size = new System.Drawing.Size(101, 24);
            this.vDateTimePickerE.TabIndex = 19;
            this.vDateTimePickerE.TimeMin = null;
            // 
            // vDateTimePickerS
            // 
            this.vDateTimePickerS.BackColor = System.Drawing.SystemColors.Control;
            this.vDateTimePickerS.Location = new System.Drawing.Point(118, 179);
            this.vDateTimePickerS.Name = "vDateTimePickerS";
            this.vDateTimePickerS.Size = new System.Drawing.Size(101, 24);
            this.vDateTimePickerS.TabIndex = 18;
            this.vDateTimePickerS.TimeMin = null;
            // 
            // avPhoneTel
            // 
            this.avPhoneTel.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.None;
            this.avPhoneTel.ForceColor = false;
            this.avPhoneTel.Location = new System.Drawing.Point(84, 121);
            this.avPhoneTel.Name = "avPhoneTel";
            this.avPhoneTel.Number = "";
            this.avPhoneTel.Size = new System.Drawing.Size(135, 20);
            this.avPhoneTel.SupportTransparency = false;
            this.avPhoneTel.TabIndex = 7;
            this.avPhoneTel.TextInterieur = "";
            // 
            // schemaTextBoxEMail
            // 
            this.schemaTextBoxEMail.Champs = "email";
            this.schemaTextBoxEMail.FileSchema = this.TableSchema;
            this.schemaTextBoxEMail.ForceColor = false;
            this.schemaTextBoxEMail.Location = new System.Drawing.Point(116, 147);
            this.schemaTextBoxEMail.Name = "schemaTextBoxEMail";
            this.schemaTextBoxEMail.Size = new System.Drawing.Size(227, 20);
            this.schemaTextBoxEMail.SupportTransparency = false;
            this.schemaTextBoxEMail.TabIndex = 11;
            this.schemaTextBoxEMail.TextInterieur = "";
            // 
            // schemaTextBoxPoste
            // 
            this.schemaTextBoxPoste.Champs = "poste";
            this.schemaTextBoxPoste.FileSchema = this.TableSchema;
            this.schemaTextBoxPoste.ForceColor = false;
            this.schemaTextBoxPoste.Location = new System.Drawing.Point(277, 121);
            this.schemaTextBoxPoste.Name = "schemaTextBoxPoste";
            this.schemaTextBoxPoste.Size = new System.Drawing.Size(66, 20);
            this.schemaTextBoxPoste.SupportTransparency = false;
            this.schemaTextBoxPoste.TabIndex = 9;
            this.schemaTextBoxPoste.TextInterieur = "";
            // 
            // vLabel9
            // 
            this.vLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel9.Location = new System.Drawing.Point(8, 150);
            this.vLabel9.Name = "vLabel9";
            this.vLabel9.Size = new System.Drawing.Size(87, 18);
            this.vLabel9.TabIndex = 10;
            this.vLabel9.Text = "A&dresse email :";
            // 
            // vLabel8
            // 
            this.vLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel8.Location = new System.Drawing.Point(227, 124);
            this.vLabel8.Name = "vLabel8";
            this.vLabel8.Size = new System.Drawing.Size(44, 18);
            this.vLabel8.TabIndex = 8;
            this.vLabel8.Text = "P&oste :";
            // 
            // vLabel7
            // 
            this.vLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel7.Location = new System.Drawing.Point(8, 125);
            this.vLabel7.Name = "vLabel7";
            this.vLabel7.Size = new System.Drawing.Size(70, 18);
            this.vLabel7.TabIndex = 6;
            this.vLabel7.Text = "&Téléphone :";
            // 
            // avRechFile1
            // 
            this.avRechFile1.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFile1.FormSize = new System.Drawing.Size( 0,  0);
            this.avRechFile1.IgnoreRef = "";
            this.avRechFile1.Location = new System.Drawing.Point(142, 39);
            this.avRechFile1.Name = "avRechFile1";
            this.avRechFile1.Size = new System.Drawing.Size(201, 21);
            this.avRechFile1.TabIndex = 3;
            this.avRechFile1.TableToUse = AvTextBox.AvRechFile.table.TiersMagasin;
            // 
            // vLabel6
            // 
            this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(8, 42);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(128, 18);
            this.vLabel6.TabIndex = 2;
            this.vLabel6.Text = "&Magasin lié :";
            // 
            // vLabel3
            // 
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(6, 68);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(344, 16);
            this.vLabel3.TabIndex = 4;
            this.vLabel3.Text = "Démarrer automatiquement l\'application suivante à la conne&xion :";
            // 
            // vComboBoxPlug
            // 
            this.vComboBoxPlug.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.vComboBoxPlug.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.vComboBoxPlug.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.vComboBoxPlug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vComboBoxPlug.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.vComboBoxPlug.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.vComboBoxPlug.FormattingEnabled = true;
            this.vComboBoxPlug.Location = new System.Drawing.Point(9, 87);
            this.vComboBoxPlug.Name = "vComboBoxPlug";
            this.vComboBoxPlug.Size = new System.Drawing.Size(334, 21);
            this.vComboBoxPlug.TabIndex = 5;
            // 
            // vLabel2
            // 
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(225, 185);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(22, 18);
            this.vLabel2.TabIndex = 14;
            this.vLabel2.Text = "à :";
            // 
            // vLabel4
            // 
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(8, 13);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(172, 20);
            this.vLabel4.TabIndex = 0;
            this.vLabel4.Text = "Pro&gramme utilisé par ce profil :";
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(8, 185);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(113, 18);
            this.vLabel1.TabIndex = 12;
            this.vLabel1.Text = "Profil &utilisable de :";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // vComboBoxTProg
            // 
            this.vComboBoxTProg.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.vComboBoxTProg.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.vComboBoxTProg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.vComboBoxTProg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vComboBoxTProg.DropDownWidth = 146;
            this.vComboBoxTProg.Enumeration = "IOLicence.TokenKind, IOLicence";
            this.vComboBoxTProg.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.vComboBoxTProg.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.vComboBoxTProg.FormattingEnabled = true;
            this.vComboBoxTProg.Location = new System.Drawing.Point(186, 10);
            this.vComboBoxTProg.Name = "vComboBoxTProg";
            this.vComboBoxTProg.Size = new System.Drawing.Size(158, 21);
            this.vComboBoxTProg.TabIndex = 1;
            this.vComboBoxTProg.SelectedIndexChanged += new System.EventHandler(this.vComboBoxTProg_SelectedIndexChanged);
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.tabPage1);
            this.vContainer.Controls.Add(this.tabPage2);
            this.vContainer.Controls.Add(this.vTabPage1);
            this.vContainer.Controls.Add(this.vTabPage3);
            this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(800, 500);
            this.vContainer.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vGroupMain);
            this.tabPage1.Controls.Add(this.vContainer2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 473);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Généralités";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ParamsUsers);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 473);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Options sur ce profil";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ParamsUsers
            // 
            this.ParamsUsers.BackColor = System.Drawing.SystemColors.Control;
            this.ParamsUsers.ButtonTemplateApply = null;
            this.ParamsUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamsUsers.Location = new System.Drawing.Point(3, 3);
            this.ParamsUsers.Name = "ParamsUsers";
            this.ParamsUsers.Size = new System.Drawing.Size(786, 467);
            this.ParamsUsers.TabIndex = 0;
            // 
            // vTabPage1
            // 
            this.vTabPage1.Controls.Add(this.filtersControl1);
            this.vTabPage1.Location = new System.Drawing.Point(4, 23);
            this.vTabPage1.Name = "vTabPage1";
            this.vTabPage1.Size = new System.Drawing.Size(792, 473);
            this.vTabPage1.TabIndex = 2;
            this.vTabPage1.Text = "Filtre sur les données";
            // 
            // filtersControl1
            // 
            this.filtersControl1.BackColor = System.Drawing.SystemColors.Control;
            this.filtersControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtersControl1.ExtractComponent = this.extractComponent1;
            this.filtersControl1.Location = new System.Drawing.Point(0, 0);
            this.filtersControl1.MinimumSize = new System.Drawing.Size(507, 135);
            this.filtersControl1.Name = "filtersControl1";
            this.filtersControl1.QuarantaineDisabled = true;
            this.filtersControl1.Size = new System.Drawing.Size(792, 473);
            this.filtersControl1.TabIndex = 0;
            // 
            // extractComponent1
            // 
            this.extractComponent1.IncludeQuarantineDatas = Filters.Extractor.Filters.QuarantineState.NotDefined;
            this.extractComponent1.Name_OwnedFilter = "";
            this.extractComponent1.No_OwnedFilter = "";
            this.extractComponent1.XMLFilter = "";
            // 
            // vTabPage3
            // 
            this.vTabPage3.Controls.Add(this.userRightsControl1);
            this.vTabPage3.Location = new System.Drawing.Point(4, 23);
            this.vTabPage3.Name = "vTabPage3";
            this.vTabPage3.Size = new System.Drawing.Size(792, 473);
            this.vTabPage3.TabIndex = 3;
            this.vTabPage3.Text = "Droits";
            // 
            // userRightsControl1
            // 
            this.userRightsControl1.BackColor = System.Drawing.SystemColors.Control;
            this.userRightsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userRightsControl1.Location = new System.Drawing.Point(0, 0);
            this.userRightsControl1.Name = "userRightsControl1";
            this.userRightsControl1.RestrictToToken = IOLicence.TokenKind.stClient;
            this.userRightsControl1.Size = new System.Drawing.Size(792, 473);
            this.userRightsControl1.TabIndex = 0;
            // 
            // ParamProfilsModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vContainer);
            this.MinimumSize = new System.Drawing.Size(800, 454);
            this.Name = "ParamProfilsModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(800, 500);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.vGroupBox1.ResumeLayout(false);
            this.vGroupBox1.PerformLayout();
            this.vGroupBox2.ResumeLayout(false);
            this.vGroupBox2.PerformLayout();
            this.vContainer2.ResumeLayout(false);
            this.vTabPage2.ResumeLayout(false);
            this.vTabPage2.PerformLayout();
            this.vContainer.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.vTabPage1.ResumeLayout(false);
            this.vTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private VegaControl.VGroupBox vGroupMain;
        private SqlPhotosCollection.Diaporama vPictureBoxLogo;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxName;
        private VegaControl.VLabel vLabelAdresse;
        private AvForm.FormFlottante.ConteneurTabForm vContainer2;
        private VegaControl.VTabPage vTabPage2;
        private VegaControl.VGroupBox vGroupBox1;
        private VegaControl.VCheckBox vCheckBoxDimanche;
        private VegaControl.VCheckBox vCheckBoxVendredi;
        private VegaControl.VCheckBox vCheckBoxSamedi;
        private VegaControl.VCheckBox vCheckBoxJeudi;
        private VegaControl.VCheckBox vCheckBoxMercredi;
        private VegaControl.VCheckBox vCheckBoxMardi;
        private VegaControl.VCheckBox vCheckBoxLundi;
        private VegaControl.VGroupBox vGroupBox2;
        private VegaControl.VCheckBox vCheckBoxDecembre;
        private VegaControl.VCheckBox vCheckBoxNovembre;
        private VegaControl.VCheckBox vCheckBoxOctobre;
        private VegaControl.VCheckBox vCheckBoxSeptembre;
        private VegaControl.VCheckBox vCheckBoxAout;
        private VegaControl.VCheckBox vCheckBoxJuillet;
        private VegaControl.VCheckBox vCheckBoxJuin;
        private VegaControl.VCheckBox vCheckBoxMai;
        private VegaControl.VCheckBox vCheckBoxAvril;
        private VegaControl.VCheckBox vCheckBoxMars;
        private VegaControl.VCheckBox vCheckBoxFevrier;
        private VegaControl.VCheckBox vCheckBoxJanvier;
        private VegaControl.VLabel vLabel2;
        private VegaControl.VLabel vLabel1;
        private VegaControl.VCheckBox vCheckBoxWork;
        private VegaControl.VCheckBox vCheckBoxPG;
        private VegaControl.VComboBox vComboBoxPlug;
        private static string NullValue = "<<" + LoadResources.LoadPack.Translate("Aucun") + ">>";
        private VegaControl.AvComboBoxEnum vComboBoxTProg;
        private VegaControl.VLabel vLabel3;
        private bool createMode;
        private VegaControl.VLabel vLabel4;
        private VegaControl.VSeparator vSeparator1;
        private VegaControl.VTextBox vTextBox1;
        private piu_GestionStock.Metier.BaseSetup.MetierProfil _MetierProfil;
        private VegaControl.VLabel vLabel5;
        private VegaControl.VLabel vLabel6;
        private AvTextBox.AvRechFile avRechFile1;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxPoste;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxEMail;
        private VegaControl.VLabel vLabel9;
        private VegaControl.VLabel vLabel8;
        private VegaControl.VLabel vLabel7;
        private AvTextBox.AvPhone avPhoneTel;
        private VegaControl.VSeparator vSeparator2;
        private AvForm.FormFlottante.ConteneurTabForm vContainer;
        private ExtractionWindow.FrontEndFilterComponent extractComponent1;
        private Parametrage.ParamsUsers ParamsUsers;
        private VegaControl.VTabPage tabPage1;
        private VegaControl.VTabPage tabPage2;
        private VegaControl.VTabPage vTabPage1;
        private ExtractionWindow.FiltersControl filtersControl1;
        private VegaControl.VTabPage vTabPage3;
        private AvControl.UserRightsControl userRightsControl1;
        private Listes.BColumnHeader bColumnHeader1;
        private Listes.BStyle bStyle1;
        private Listes.BStyle bStyle2;
        private IOLicence.TokenKind _LastTokenKind;
        private VegaControl.VCheckBox vCB_AllowOutside;
        private Listes.BStyle bStyle3;
        private Listes.BStyle bStyle4;
        private AvForm.AvTime vDateTimePickerE;
        private AvForm.AvTime vDateTimePickerS;
    }
}
