namespace BaseSetup
{
    partial class ParamCategorieModif
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.avRechercheGT = new AvTextBox.AvRechFile();
            this.avRechercheTVA = new AvTextBox.AvRechFile();
            this.avRechercheSaison = new AvTextBox.AvRechFile();
            this.avRechercheEtiq = new AvTextBox.AvRechFile();
            this.vCheckBoxGT = new VegaControl.VCheckBox();
            this.vCheckBoxTVA = new VegaControl.VCheckBox();
            this.vCheckBoxSaison = new VegaControl.VCheckBox();
            this.vCheckBoxEtiquette = new VegaControl.VCheckBox();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.tabPage1 = new VegaControl.VTabPage();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.vGroupMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.vContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(6, 20);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(95, 19);
            this.vLabelLibelle.TabIndex = 0;
            this.vLabelLibelle.Text = "&Libellé";
            this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vTextBoxLibelle
            // 
            this.vTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = this.TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
            this.vTextBoxLibelle.Location = new System.Drawing.Point(128, 19);
            this.vTextBoxLibelle.Name = "vTextBoxLibelle";
            this.vTextBoxLibelle.Size = new System.Drawing.Size(184, 20);
            this.vTextBoxLibelle.SupportTransparency = false;
            this.vTextBoxLibelle.TabIndex = 0;
            this.vTextBoxLibelle.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTextBoxLibelle, "Désignation de la catégorie");
            this.vTextBoxLibelle.TextChanged += new System.EventHandler(this.vTextBoxLibelle_TextChanged);
            // 
            // avRechercheGT
            // 
            this.avRechercheGT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheGT.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheGT.Enabled = false;
            this.avRechercheGT.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheGT.IgnoreRef = "";
            this.avRechercheGT.Location = new System.Drawing.Point(128, 132);
            this.avRechercheGT.MaxLength = 32767;
            this.avRechercheGT.Name = "avRechercheGT";
            this.avRechercheGT.Size = new System.Drawing.Size(184, 23);
            this.avRechercheGT.TabIndex = 9;
            this.avRechercheGT.TableToUse = AvTextBox.AvRechFile.table.GrilleTaille;
            // 
            // avRechercheTVA
            // 
            this.avRechercheTVA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheTVA.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheTVA.Enabled = false;
            this.avRechercheTVA.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheTVA.IgnoreRef = "";
            this.avRechercheTVA.Location = new System.Drawing.Point(128, 45);
            this.avRechercheTVA.MaxLength = 32767;
            this.avRechercheTVA.Name = "avRechercheTVA";
            this.avRechercheTVA.Size = new System.Drawing.Size(184, 23);
            this.avRechercheTVA.TabIndex = 3;
            this.avRechercheTVA.TableToUse = AvTextBox.AvRechFile.table.GroupeTaxe;
            // 
            // avRechercheSaison
            // 
            this.avRechercheSaison.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheSaison.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheSaison.Enabled = false;
            this.avRechercheSaison.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheSaison.IgnoreRef = "";
            this.avRechercheSaison.Location = new System.Drawing.Point(128, 75);
            this.avRechercheSaison.MaxLength = 32767;
            this.avRechercheSaison.Name = "avRechercheSaison";
            this.avRechercheSaison.Size = new System.Drawing.Size(184, 23);
            this.avRechercheSaison.TabIndex = 5;
            this.avRechercheSaison.TableToUse = AvTextBox.AvRechFile.table.Saison;
            // 
            // avRechercheEtiq
            // 
            this.avRechercheEtiq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheEtiq.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheEtiq.Enabled = false;
            this.avRechercheEtiq.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheEtiq.IgnoreRef = "";
            this.avRechercheEtiq.Location = new System.Drawing.Point(128, 105);
            this.avRechercheEtiq.MaxLength = 32767;
            this.avRechercheEtiq.Name = "avRechercheEtiq";
            this.avRechercheEtiq.Size = new System.Drawing.Size(184, 23);
            this.avRechercheEtiq.TabIndex = 7;
            this.avRechercheEtiq.TableToUse = AvTextBox.AvRechFile.table.Etiquette;
            // 
            // vCheckBoxGT
            // 
            this.vCheckBoxGT.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxGT.ImageFromIconPack = null;
            this.vCheckBoxGT.Location = new System.Drawing.Point(9, 131);
            this.vCheckBoxGT.Name = "vCheckBoxGT";
            this.vCheckBoxGT.Size = new System.Drawing.Size(113, 21);
            this.vCheckBoxGT.TabIndex = 8;
            this.vCheckBoxGT.Text = "&Grille de tailles";
            this.vCheckBoxGT.UseVisualStyleBackColor = true;
            this.vCheckBoxGT.CheckedChanged += new System.EventHandler(this.vCheckBoxGT_CheckedChanged);
            // 
            // vCheckBoxTVA
            // 
            this.vCheckBoxTVA.AutoSize = true;
            this.vCheckBoxTVA.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxTVA.ImageFromIconPack = null;
            this.vCheckBoxTVA.Location = new System.Drawing.Point(9, 48);
            this.vCheckBoxTVA.Name = "vCheckBoxTVA";
            this.vCheckBoxTVA.Size = new System.Drawing.Size(50, 17);
            this.vCheckBoxTVA.TabIndex = 2;
            this.vCheckBoxTVA.Text = "&Taxe";
            this.vCheckBoxTVA.UseVisualStyleBackColor = true;
            this.vCheckBoxTVA.CheckedChanged += new System.EventHandler(this.vCheckBoxTVA_CheckedChanged);
            // 
            // vCheckBoxSaison
            // 
            this.vCheckBoxSaison.AutoSize = true;
            this.vCheckBoxSaison.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxSaison.ImageFromIconPack = null;
            this.vCheckBoxSaison.Location = new System.Drawing.Point(9, 78);
            this.vCheckBoxSaison.Name = "vCheckBoxSaison";
            this.vCheckBoxSaison.Size = new System.Drawing.Size(58, 17);
            this.vCheckBoxSaison.TabIndex = 4;
            this.vCheckBoxSaison.Text = "&Saison";
            this.vCheckBoxSaison.UseVisualStyleBackColor = true;
            this.vCheckBoxSaison.CheckedChanged += new System.EventHandler(this.vCheckBoxSaison_CheckedChanged);
            // 
            // vCheckBoxEtiquette
            // 
            this.vCheckBoxEtiquette.AutoSize = true;
            this.vCheckBoxEtiquette.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxEtiquette.ImageFromIconPack = null;
            this.vCheckBoxEtiquette.Location = new System.Drawing.Point(9, 108);
            this.vCheckBoxEtiquette.Name = "vCheckBoxEtiquette";
            this.vCheckBoxEtiquette.Size = new System.Drawing.Size(68, 17);
            this.vCheckBoxEtiquette.TabIndex = 6;
            this.vCheckBoxEtiquette.Text = "&Etiquette";
            this.vCheckBoxEtiquette.UseVisualStyleBackColor = true;
            this.vCheckBoxEtiquette.CheckedChanged += new System.EventHandler(this.vCheckBoxEtiquette_CheckedChanged);
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vCheckBoxEtiquette);
            this.vGroupMain.Controls.Add(this.vCheckBoxSaison);
            this.vGroupMain.Controls.Add(this.vCheckBoxTVA);
            this.vGroupMain.Controls.Add(this.vCheckBoxGT);
            this.vGroupMain.Controls.Add(this.avRechercheEtiq);
            this.vGroupMain.Controls.Add(this.avRechercheSaison);
            this.vGroupMain.Controls.Add(this.avRechercheTVA);
            this.vGroupMain.Controls.Add(this.avRechercheGT);
            this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
            this.vGroupMain.Controls.Add(this.vLabelLibelle);
            this.vGroupMain.Location = new System.Drawing.Point(6, 6);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(318, 164);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Catégorie 1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vGroupMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(330, 176);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations générales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.tabPage1);
            this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(338, 203);
            this.vContainer.TabIndex = 0;
            // 
            // ParamCategorieModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vContainer);
            this.MinimumSize = new System.Drawing.Size(338, 203);
            this.Name = "ParamCategorieModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(338, 203);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.vContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private VegaControl.VLabel vLabelLibelle;
        protected LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
        protected AvTextBox.AvRechFile avRechercheGT;
        protected AvTextBox.AvRechFile avRechercheTVA;
        protected AvTextBox.AvRechFile avRechercheSaison;
        protected AvTextBox.AvRechFile avRechercheEtiq;
        private VegaControl.VCheckBox vCheckBoxGT;
        private VegaControl.VCheckBox vCheckBoxTVA;
        private VegaControl.VCheckBox vCheckBoxSaison;
        private VegaControl.VCheckBox vCheckBoxEtiquette;
        protected VegaControl.VGroupBox vGroupMain;
        private VegaControl.VTabPage tabPage1;
    }
}
