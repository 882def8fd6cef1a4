namespace BaseSetup
{
    partial class ParamThemesModif
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vTextBoxGrpTheme = new VegaControl.VTextBox();
            this.vLabelgroupetheme = new VegaControl.VLabel();
            this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.tabPage1 = new VegaControl.VTabPage();
            this.vGroupMain.SuspendLayout();
            this.vContainer.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vTextBoxGrpTheme);
            this.vGroupMain.Controls.Add(this.vLabelgroupetheme);
            this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
            this.vGroupMain.Controls.Add(this.vLabelLibelle);
            this.vGroupMain.Location = new System.Drawing.Point(3, 3);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(306, 65);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Mot clé";
            // 
            // vTextBoxGrpTheme
            // 
            this.vTextBoxGrpTheme.Enabled = false;
            this.vTextBoxGrpTheme.ForceColor = false;
            this.vTextBoxGrpTheme.Location = new System.Drawing.Point(9, 35);
            this.vTextBoxGrpTheme.Name = "vTextBoxGrpTheme";
            this.vTextBoxGrpTheme.Size = new System.Drawing.Size(124, 20);
            this.vTextBoxGrpTheme.SupportTransparency = false;
            this.vTextBoxGrpTheme.TabIndex = 1;
            this.vTextBoxGrpTheme.TextInterieur = "";
            // 
            // vLabelgroupetheme
            // 
            this.vLabelgroupetheme.AutoSize = true;
            this.vLabelgroupetheme.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelgroupetheme.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelgroupetheme.Location = new System.Drawing.Point(6, 19);
            this.vLabelgroupetheme.Name = "vLabelgroupetheme";
            this.vLabelgroupetheme.Size = new System.Drawing.Size(104, 13);
            this.vLabelgroupetheme.TabIndex = 0;
            this.vLabelgroupetheme.Text = "&Groupe de mots clés";
            this.vLabelgroupetheme.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vTextBoxLibelle
            // 
            this.vTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
            this.vTextBoxLibelle.Location = new System.Drawing.Point(139, 35);
            this.vTextBoxLibelle.Name = "vTextBoxLibelle";
            this.vTextBoxLibelle.Size = new System.Drawing.Size(161, 20);
            this.vTextBoxLibelle.SupportTransparency = false;
            this.vTextBoxLibelle.TabIndex = 3;
            this.vTextBoxLibelle.TextInterieur = "";
            this.vTextBoxLibelle.TextChanged += new System.EventHandler(this.vTextBoxLibelle_TextChanged);
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.AutoSize = true;
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(136, 19);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(37, 13);
            this.vLabelLibelle.TabIndex = 2;
            this.vLabelLibelle.Text = "&Libellé";
            this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.tabPage1);
            this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(323, 101);
            this.vContainer.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vGroupMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(315, 74);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations générales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ParamThemesModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vContainer);
            this.MinimumSize = new System.Drawing.Size(323, 101);
            this.Name = "ParamThemesModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(323, 101);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.vContainer.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
