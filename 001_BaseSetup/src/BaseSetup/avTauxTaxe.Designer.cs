namespace BaseSetup
{
    partial class avTauxTaxe : VegaControl.VUserControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.vCheckBox1 = new VegaControl.VCheckBox();
            this.vModif = new VegaControl.Templates.VButtonTemplate();
            this.vAdd = new VegaControl.Templates.VButtonTemplate();
            this.vSupp = new VegaControl.Templates.VButtonTemplate();
            this.vPanel1 = new VegaControl.VPanel();
            this.browseTauxTaxe1 = new BaseSetup.BrowseTauxTaxe();
            this.bDate = new Listes.BColumnHeader();
            this.bTaux = new Listes.BColumnHeader();
            this.bTaux2 = new Listes.BColumnHeader();
            this.vPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vCheckBox1
            // 
            this.vCheckBox1.AutoSize = true;
            this.vCheckBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBox1.ImageFromIconPack = null;
            this.vCheckBox1.Location = new System.Drawing.Point(0, 6);
            this.vCheckBox1.Name = "vCheckBox1";
            this.vCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.vCheckBox1.TabIndex = 0;
            this.vCheckBox1.UseVisualStyleBackColor = true;
            this.vCheckBox1.CheckedChanged += new System.EventHandler(this.vCheckBox1_CheckedChanged);
            // 
            // vModif
            // 
            this.vModif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vModif.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Modifier;
            this.vModif.Location = new System.Drawing.Point(81, 228);
            this.vModif.Name = "vModif";
            this.vModif.TabIndex = 2;
            this.vModif.UseVisualStyleBackColor = true;
            // 
            // vAdd
            // 
            this.vAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vAdd.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Ajouter;
            this.vAdd.Location = new System.Drawing.Point(0, 228);
            this.vAdd.Name = "vAdd";
            this.vAdd.TabIndex = 1;
            this.vAdd.UseVisualStyleBackColor = true;
            // 
            // vSupp
            // 
            this.vSupp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vSupp.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Supprimer;
            this.vSupp.Location = new System.Drawing.Point(162, 228);
            this.vSupp.Name = "vSupp";
            this.vSupp.TabIndex = 3;
            this.vSupp.UseVisualStyleBackColor = true;
            // 
            // vPanel1
            // 
            this.vPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vPanel1.Controls.Add(this.browseTauxTaxe1);
            this.vPanel1.Controls.Add(this.vSupp);
            this.vPanel1.Controls.Add(this.vAdd);
            this.vPanel1.Controls.Add(this.vModif);
            this.vPanel1.Enabled = false;
            this.vPanel1.Location = new System.Drawing.Point(0, 26);
            this.vPanel1.Name = "vPanel1";
            this.vPanel1.Size = new System.Drawing.Size(358, 251);
            this.vPanel1.TabIndex = 1;
            // 
            // browseTauxTaxe1
            // 
            this.browseTauxTaxe1.ActiveLecture = false;
            this.browseTauxTaxe1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browseTauxTaxe1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.browseTauxTaxe1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.browseTauxTaxe1.BClone = null;
            this.browseTauxTaxe1.BCreer = this.vAdd;
            this.browseTauxTaxe1.BModifier = this.vModif;
            this.browseTauxTaxe1.BSelect = null;
            this.browseTauxTaxe1.BSupprimer = this.vSupp;
            this.browseTauxTaxe1.ColorDisable = System.Drawing.SystemColors.GrayText;
            this.browseTauxTaxe1.ColorFondTotal = System.Drawing.SystemColors.Window;
            this.browseTauxTaxe1.ColorGrille = System.Drawing.Color.LightGray;
            this.browseTauxTaxe1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.browseTauxTaxe1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
            this.browseTauxTaxe1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(248)))));
            this.browseTauxTaxe1.ColorTotal = System.Drawing.SystemColors.WindowText;
            this.browseTauxTaxe1.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bDate,
            this.bTaux,
            this.bTaux2});
            this.browseTauxTaxe1.FenetrePop = false;
            this.browseTauxTaxe1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.browseTauxTaxe1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.browseTauxTaxe1.Location = new System.Drawing.Point(0, 0);
            this.browseTauxTaxe1.Metro = false;
            this.browseTauxTaxe1.MultiSelect = true;
            this.browseTauxTaxe1.Name = "browseTauxTaxe1";
            this.browseTauxTaxe1.SelectNiveauTree = 0;
            this.browseTauxTaxe1.Size = new System.Drawing.Size(358, 222);
            this.browseTauxTaxe1.TabIndex = 0;
            this.browseTauxTaxe1.TailleHeader = 20;
            this.browseTauxTaxe1.Tailleligne = 18;
            this.browseTauxTaxe1.TailleSupHeader = 20;
            this.browseTauxTaxe1.Text = "browseTauxTaxe1";
            this.browseTauxTaxe1.TreeColumn = null;
            this.browseTauxTaxe1.TypeFormSaisie = "BaseSetup.ParamTauxTaxeModif, BaseSetup";
            this.browseTauxTaxe1.ApresGenerationList += new System.EventHandler(this.browseTauxTaxe1_ApresGenerationList);
            this.browseTauxTaxe1.EventCreation += new Listes.EventData(this.browseTauxTaxe1_EventCreation);
            this.browseTauxTaxe1.EventModification += new Listes.EventData(this.browseTauxTaxe1_EventCreation);
            this.browseTauxTaxe1.EventSuppression += new Listes.EventData(this.browseTauxTaxe1_EventCreation);
            // 
            // bDate
            // 
            this.bDate.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDate.ColForeColor = System.Drawing.Color.Black;
            this.bDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDate.FormatChamp = RepCommon.ColumnCasing.DateTime;
            this.bDate.IconPackImg = null;
            this.bDate.ListView = this.browseTauxTaxe1;
            this.bDate.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bDate.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDate.Text = "Date de début de validité";
            this.bDate.Width = 120;
            // 
            // bTaux
            // 
            this.bTaux.ColAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bTaux.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTaux.ColForeColor = System.Drawing.Color.Black;
            this.bTaux.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTaux.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bTaux.FormatChamp = RepCommon.ColumnCasing.Pourcentage;
            this.bTaux.IconPackImg = null;
            this.bTaux.ListView = this.browseTauxTaxe1;
            this.bTaux.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bTaux.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTaux.Text = "Taux de taxe";
            this.bTaux.Width = 90;
            // 
            // bTaux2
            // 
            this.bTaux2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTaux2.ColForeColor = System.Drawing.Color.Black;
            this.bTaux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTaux2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bTaux2.FormatChamp = RepCommon.ColumnCasing.Pourcentage;
            this.bTaux2.IconPackImg = null;
            this.bTaux2.ListView = this.browseTauxTaxe1;
            this.bTaux2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bTaux2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTaux2.Width = 90;
            // 
            // avTauxTaxe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vPanel1);
            this.Controls.Add(this.vCheckBox1);
            this.Name = "avTauxTaxe";
            this.Size = new System.Drawing.Size(358, 277);
            this.vPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public VegaControl.VCheckBox vCheckBox1;
        private BrowseTauxTaxe browseTauxTaxe1;
        private Listes.BColumnHeader bDate;
        private Listes.BColumnHeader bTaux;
        private VegaControl.Templates.VButtonTemplate vModif;
        private VegaControl.Templates.VButtonTemplate vAdd;
        private VegaControl.Templates.VButtonTemplate vSupp;
        private VegaControl.VPanel vPanel1;
        private Listes.BColumnHeader bTaux2;
    }
}
