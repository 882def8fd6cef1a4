namespace BaseSetup
{
  partial class ParamEtiquettesModif
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      this.vGroupMain = new VegaControl.VGroupBox();
      this.vNumericUpDownDebEdition = new LienSGBDM.UIs.SchemaNumericUpDown();
      this.vNumericUpDownReduc = new LienSGBDM.UIs.SchemaNumericUpDown();
      this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
      this.vLabelLibelle = new VegaControl.VLabel();
      this.vLabelReduc = new VegaControl.VLabel();
      this.vLabelDebEdition = new VegaControl.VLabel();
      this.vNumericUpDownDecalage = new LienSGBDM.UIs.SchemaNumericUpDown();
      this.vLabelDecalage = new VegaControl.VLabel();
      this.buttonEtq2 = new VegaControl.VButton();
      this.buttonEtq1 = new VegaControl.VButton();
      this.buttonEtq3 = new VegaControl.VButton();
      this.vGroupBox1 = new VegaControl.VGroupBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.vLabel3 = new VegaControl.VLabel();
      this.vLabel1 = new VegaControl.VLabel();
      this.vLabel6 = new VegaControl.VLabel();
      this.vLabel2 = new VegaControl.VLabel();
      this.vTextBoxImprimanteParticuliere = new VegaControl.VTextBox();
      this.vTextBoxFormatPapier = new VegaControl.VTextBox();
      this.vGroupMain.SuspendLayout();
      this.vGroupBox1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // vGroupMain
      // 
      this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
      this.vGroupMain.Controls.Add(this.vNumericUpDownDebEdition);
      this.vGroupMain.Controls.Add(this.vNumericUpDownReduc);
      this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
      this.vGroupMain.Controls.Add(this.vLabelLibelle);
      this.vGroupMain.Controls.Add(this.vLabelReduc);
      this.vGroupMain.Controls.Add(this.vLabelDebEdition);
      this.vGroupMain.Controls.Add(this.vNumericUpDownDecalage);
      this.vGroupMain.Controls.Add(this.vLabelDecalage);
      this.vGroupMain.Dock = System.Windows.Forms.DockStyle.Top;
      this.vGroupMain.Location = new System.Drawing.Point(0, 0);
      this.vGroupMain.Name = "vGroupMain";
      this.vGroupMain.Size = new System.Drawing.Size(280, 125);
      this.vGroupMain.TabIndex = 0;
      this.vGroupMain.TabStop = false;
      this.vGroupMain.Text = "Etiquette";
      // 
      // vNumericUpDownDebEdition
      // 
      this.vNumericUpDownDebEdition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.vNumericUpDownDebEdition.BackColor = System.Drawing.SystemColors.Window;
      this.vNumericUpDownDebEdition.Champs = "debut_edition";
      this.vNumericUpDownDebEdition.DecimalPlaces = 4;
      this.vNumericUpDownDebEdition.FileSchema = this.TableSchema;
      this.vNumericUpDownDebEdition.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vNumericUpDownDebEdition.Location = new System.Drawing.Point(110, 71);
      this.vNumericUpDownDebEdition.Name = "vNumericUpDownDebEdition";
      this.vNumericUpDownDebEdition.Size = new System.Drawing.Size(164, 21);
      this.vNumericUpDownDebEdition.TabIndex = 5;
      // 
      // vNumericUpDownReduc
      // 
      this.vNumericUpDownReduc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.vNumericUpDownReduc.BackColor = System.Drawing.SystemColors.Window;
      this.vNumericUpDownReduc.Champs = "reduction";
      this.vNumericUpDownReduc.DecimalPlaces = 4;
      this.vNumericUpDownReduc.FileSchema = this.TableSchema;
      this.vNumericUpDownReduc.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vNumericUpDownReduc.Location = new System.Drawing.Point(110, 44);
      this.vNumericUpDownReduc.Name = "vNumericUpDownReduc";
      this.vNumericUpDownReduc.Size = new System.Drawing.Size(164, 21);
      this.vNumericUpDownReduc.TabIndex = 3;
      // 
      // vTextBoxLibelle
      // 
      this.vTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.vTextBoxLibelle.Champs = "libelle";
      this.vTextBoxLibelle.FileSchema = this.TableSchema;
      this.vTextBoxLibelle.ForceColor = false;
      this.vTextBoxLibelle.Location = new System.Drawing.Point(110, 19);
      this.vTextBoxLibelle.Name = "vTextBoxLibelle";
      this.vTextBoxLibelle.Size = new System.Drawing.Size(164, 20);
      this.vTextBoxLibelle.SupportTransparency = false;
      this.vTextBoxLibelle.TabIndex = 1;
      this.vTextBoxLibelle.TextInterieur = "";
      // 
      // vLabelLibelle
      // 
      this.vLabelLibelle.AutoSize = true;
      this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
      this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vLabelLibelle.Location = new System.Drawing.Point(6, 22);
      this.vLabelLibelle.Name = "vLabelLibelle";
      this.vLabelLibelle.Size = new System.Drawing.Size(37, 13);
      this.vLabelLibelle.TabIndex = 0;
      this.vLabelLibelle.Text = "&Libellé";
      this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // vLabelReduc
      // 
      this.vLabelReduc.AutoSize = true;
      this.vLabelReduc.BackColor = System.Drawing.SystemColors.Control;
      this.vLabelReduc.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vLabelReduc.Location = new System.Drawing.Point(6, 49);
      this.vLabelReduc.Name = "vLabelReduc";
      this.vLabelReduc.Size = new System.Drawing.Size(77, 13);
      this.vLabelReduc.TabIndex = 2;
      this.vLabelReduc.Text = "% de &réduction";
      this.vLabelReduc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // vLabelDebEdition
      // 
      this.vLabelDebEdition.AutoSize = true;
      this.vLabelDebEdition.BackColor = System.Drawing.SystemColors.Control;
      this.vLabelDebEdition.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vLabelDebEdition.Location = new System.Drawing.Point(6, 74);
      this.vLabelDebEdition.Name = "vLabelDebEdition";
      this.vLabelDebEdition.Size = new System.Drawing.Size(89, 13);
      this.vLabelDebEdition.TabIndex = 4;
      this.vLabelDebEdition.Text = "&Début de l\'édition";
      this.vLabelDebEdition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // vNumericUpDownDecalage
      // 
      this.vNumericUpDownDecalage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.vNumericUpDownDecalage.BackColor = System.Drawing.SystemColors.Window;
      this.vNumericUpDownDecalage.Champs = "decalage";
      this.vNumericUpDownDecalage.FileSchema = this.TableSchema;
      this.vNumericUpDownDecalage.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vNumericUpDownDecalage.Location = new System.Drawing.Point(110, 97);
      this.vNumericUpDownDecalage.Name = "vNumericUpDownDecalage";
      this.vNumericUpDownDecalage.Size = new System.Drawing.Size(164, 20);
      this.vNumericUpDownDecalage.TabIndex = 7;
      // 
      // vLabelDecalage
      // 
      this.vLabelDecalage.AutoSize = true;
      this.vLabelDecalage.BackColor = System.Drawing.SystemColors.Control;
      this.vLabelDecalage.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vLabelDecalage.Location = new System.Drawing.Point(6, 100);
      this.vLabelDecalage.Name = "vLabelDecalage";
      this.vLabelDecalage.Size = new System.Drawing.Size(53, 13);
      this.vLabelDecalage.TabIndex = 6;
      this.vLabelDecalage.Text = "Dé&calage";
      // 
      // buttonEtq2
      // 
      this.buttonEtq2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonEtq2.IconSize = 32;
      this.buttonEtq2.ImageFromIconPack = null;
      this.buttonEtq2.Location = new System.Drawing.Point(106, 16);
      this.buttonEtq2.MultiLineLabel = true;
      this.buttonEtq2.Name = "buttonEtq2";
      this.buttonEtq2.Size = new System.Drawing.Size(83, 23);
      this.buttonEtq2.TabIndex = 1;
      this.buttonEtq2.Text = "&Solde";
      this.vToolTip.SetToolTip(this.buttonEtq2, "Accède au module de configuration de l\'étiquette");
      this.buttonEtq2.UseVisualStyleBackColor = true;
      this.buttonEtq2.Click += new System.EventHandler(this.buttonEtq2_Click);
      // 
      // buttonEtq1
      // 
      this.buttonEtq1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonEtq1.IconSize = 32;
      this.buttonEtq1.ImageFromIconPack = null;
      this.buttonEtq1.Location = new System.Drawing.Point(9, 16);
      this.buttonEtq1.MultiLineLabel = true;
      this.buttonEtq1.Name = "buttonEtq1";
      this.buttonEtq1.Size = new System.Drawing.Size(95, 23);
      this.buttonEtq1.TabIndex = 0;
      this.buttonEtq1.Text = "&Normal";
      this.vToolTip.SetToolTip(this.buttonEtq1, "Accède au module de configuration de l\'étiquette");
      this.buttonEtq1.UseVisualStyleBackColor = true;
      this.buttonEtq1.Click += new System.EventHandler(this.buttonEtq1_Click);
      // 
      // buttonEtq3
      // 
      this.buttonEtq3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonEtq3.IconSize = 32;
      this.buttonEtq3.ImageFromIconPack = null;
      this.buttonEtq3.Location = new System.Drawing.Point(191, 16);
      this.buttonEtq3.MultiLineLabel = true;
      this.buttonEtq3.Name = "buttonEtq3";
      this.buttonEtq3.Size = new System.Drawing.Size(83, 23);
      this.buttonEtq3.TabIndex = 2;
      this.buttonEtq3.Text = "&Promotion";
      this.vToolTip.SetToolTip(this.buttonEtq3, "Accède au module de configuration de l\'étiquette");
      this.buttonEtq3.UseVisualStyleBackColor = true;
      this.buttonEtq3.Click += new System.EventHandler(this.buttonEtq3_Click);
      // 
      // vGroupBox1
      // 
      this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
      this.vGroupBox1.Controls.Add(this.buttonEtq3);
      this.vGroupBox1.Controls.Add(this.buttonEtq2);
      this.vGroupBox1.Controls.Add(this.buttonEtq1);
      this.vGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.vGroupBox1.Location = new System.Drawing.Point(0, 343);
      this.vGroupBox1.Name = "vGroupBox1";
      this.vGroupBox1.Size = new System.Drawing.Size(280, 45);
      this.vGroupBox1.TabIndex = 1;
      this.vGroupBox1.TabStop = false;
      this.vGroupBox1.Text = "Conception des étiquettes";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.vLabel3);
      this.groupBox1.Controls.Add(this.vLabel1);
      this.groupBox1.Controls.Add(this.vLabel6);
      this.groupBox1.Controls.Add(this.vLabel2);
      this.groupBox1.Controls.Add(this.vTextBoxImprimanteParticuliere);
      this.groupBox1.Controls.Add(this.vTextBoxFormatPapier);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 125);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(280, 218);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Choix automatique de l\'imprimante";
      // 
      // vLabel3
      // 
      this.vLabel3.ColorFix = true;
      this.vLabel3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.vLabel3.Location = new System.Drawing.Point(42, 170);
      this.vLabel3.Name = "vLabel3";
      this.vLabel3.Size = new System.Drawing.Size(229, 45);
      this.vLabel3.TabIndex = 9;
      this.vLabel3.Text = "Note : spécifiez ici le nom exact du format de papier pour votre imprimante, ou si" +
    " inconnu, les dimensions, au format LxH";
      // 
      // vLabel1
      // 
      this.vLabel1.ColorFix = true;
      this.vLabel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.vLabel1.Location = new System.Drawing.Point(9, 19);
      this.vLabel1.Name = "vLabel1";
      this.vLabel1.Size = new System.Drawing.Size(265, 58);
      this.vLabel1.TabIndex = 8;
      this.vLabel1.Text = "Pour l\'impression de ces étiquettes, Polaris vous permet de sélectionner automatiq" +
    "uement l\'imprimante de votre système qui correspond le mieux d\'après les critères" +
    " que vous renseignez ci-dessous.";
      // 
      // vLabel6
      // 
      this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vLabel6.Location = new System.Drawing.Point(12, 119);
      this.vLabel6.Name = "vLabel6";
      this.vLabel6.Size = new System.Drawing.Size(259, 25);
      this.vLabel6.TabIndex = 7;
      this.vLabel6.Text = "Choisir un format de papier particulier :";
      this.vLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // vLabel2
      // 
      this.vLabel2.Font = new System.Drawing.Font("Segoe UI Historic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.vLabel2.Location = new System.Drawing.Point(12, 77);
      this.vLabel2.Name = "vLabel2";
      this.vLabel2.Size = new System.Drawing.Size(259, 16);
      this.vLabel2.TabIndex = 4;
      this.vLabel2.Text = "Choisir une imprimante dont le nom contient :";
      this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // vTextBoxImprimanteParticuliere
      // 
      this.vTextBoxImprimanteParticuliere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.vTextBoxImprimanteParticuliere.ForceColor = false;
      this.vTextBoxImprimanteParticuliere.Location = new System.Drawing.Point(12, 96);
      this.vTextBoxImprimanteParticuliere.Name = "vTextBoxImprimanteParticuliere";
      this.vTextBoxImprimanteParticuliere.Size = new System.Drawing.Size(262, 20);
      this.vTextBoxImprimanteParticuliere.SupportTransparency = false;
      this.vTextBoxImprimanteParticuliere.TabIndex = 6;
      this.vTextBoxImprimanteParticuliere.TextInterieur = "";
      // 
      // vTextBoxFormatPapier
      // 
      this.vTextBoxFormatPapier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.vTextBoxFormatPapier.ForceColor = false;
      this.vTextBoxFormatPapier.Location = new System.Drawing.Point(12, 147);
      this.vTextBoxFormatPapier.Name = "vTextBoxFormatPapier";
      this.vTextBoxFormatPapier.Size = new System.Drawing.Size(262, 20);
      this.vTextBoxFormatPapier.SupportTransparency = false;
      this.vTextBoxFormatPapier.TabIndex = 5;
      this.vTextBoxFormatPapier.TextInterieur = "";
      // 
      // ParamEtiquettesModif
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.vGroupBox1);
      this.Controls.Add(this.vGroupMain);
      this.Name = "ParamEtiquettesModif";
      this.Size = new System.Drawing.Size(280, 388);
      this.vGroupMain.ResumeLayout(false);
      this.vGroupMain.PerformLayout();
      this.vGroupBox1.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }

    private piu_GestionStock.Metier.BaseSetup.MetierEtiquettes _MetierEtiquettes;
    private VegaControl.VGroupBox vGroupMain;
    private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
    private VegaControl.VLabel vLabelLibelle;
    private VegaControl.VLabel vLabelReduc;
    private VegaControl.VLabel vLabelDebEdition;
    private LienSGBDM.UIs.SchemaNumericUpDown vNumericUpDownDecalage;
    private VegaControl.VLabel vLabelDecalage;
    private VegaControl.VButton buttonEtq2;
    private VegaControl.VButton buttonEtq1;
    private VegaControl.VButton buttonEtq3;
    private LienSGBDM.UIs.SchemaNumericUpDown vNumericUpDownReduc;
    private LienSGBDM.UIs.SchemaNumericUpDown vNumericUpDownDebEdition;
    private VegaControl.VGroupBox vGroupBox1;
    private RepCommon.TypeEtiquette _EtiquetteType;
    private EditionsSpec.Etiquettes.PlancheEtiquettes.TypePlanche _PlancheTypeButton1;
    private EditionsSpec.Etiquettes.PlancheEtiquettes.TypePlanche _PlancheTypeButton2;
    private EditionsSpec.Etiquettes.PlancheEtiquettes.TypePlanche _PlancheTypeButton3;
    private System.Windows.Forms.GroupBox groupBox1;
    private VegaControl.VLabel vLabel6;
    private VegaControl.VLabel vLabel2;
    private VegaControl.VTextBox vTextBoxImprimanteParticuliere;
    private VegaControl.VTextBox vTextBoxFormatPapier;
    private VegaControl.VLabel vLabel1;
    private VegaControl.VLabel vLabel3;
  }
}
