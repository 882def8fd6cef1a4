namespace BaseSetup
{
    partial class ParamTauxTaxeModif
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VegaControl.VGroupBox vGroupMain;
        private LienSGBDM.UIs.SchemaNumericUpDown schemaNumericUpDown1;
        private VegaControl.VLabel vLabel3;
        private VegaControl.VLabel vLabel2;
        private Browse.BrowseColumnHeader browseColumnHeader1;
        private AvForm.AvDateNull avDate1;
        private VegaControl.VLabel vLabel1;
        private LienSGBDM.UIs.SchemaNumericUpDown schemaNumericUpDown2;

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
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vLabel1 = new VegaControl.VLabel();
            this.schemaNumericUpDown2 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabel3 = new VegaControl.VLabel();
            this.vLabel2 = new VegaControl.VLabel();
            this.avDate1 = new AvForm.AvDateNull();
            this.schemaNumericUpDown1 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vLabel1);
            this.vGroupMain.Controls.Add(this.schemaNumericUpDown2);
            this.vGroupMain.Controls.Add(this.vLabel3);
            this.vGroupMain.Controls.Add(this.vLabel2);
            this.vGroupMain.Controls.Add(this.avDate1);
            this.vGroupMain.Controls.Add(this.schemaNumericUpDown1);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(327, 105);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Taux de taxe";
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 19);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(83, 21);
            this.vLabel1.TabIndex = 2;
            this.vLabel1.Text = "Tau&x";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // schemaNumericUpDown2
            // 
            this.schemaNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schemaNumericUpDown2.BackColor = System.Drawing.SystemColors.Window;
            this.schemaNumericUpDown2.Champs = "taux2";
            this.schemaNumericUpDown2.FileSchema = this.TableSchema;
            this.schemaNumericUpDown2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schemaNumericUpDown2.Location = new System.Drawing.Point(117, 46);
            this.schemaNumericUpDown2.Name = "schemaNumericUpDown2";
            this.schemaNumericUpDown2.Size = new System.Drawing.Size(204, 21);
            this.schemaNumericUpDown2.TabIndex = 3;
            // 
            // vLabel3
            // 
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(6, 73);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(105, 21);
            this.vLabel3.TabIndex = 4;
            this.vLabel3.Text = "&Date de début";
            this.vLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vLabel2
            // 
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(6, 46);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(83, 21);
            this.vLabel2.TabIndex = 0;
            this.vLabel2.Text = "Tau&x";
            this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // avDate1
            // 
            this.avDate1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avDate1.BackColor = System.Drawing.SystemColors.Control;
            this.avDate1.IsUsed = false;
            this.avDate1.Location = new System.Drawing.Point(117, 73);
            this.avDate1.MinimumSize = new System.Drawing.Size(0, 22);
            this.avDate1.Name = "avDate1";
            this.avDate1.Size = new System.Drawing.Size(204, 22);
            this.avDate1.TabIndex = 5;
            // 
            // schemaNumericUpDown1
            // 
            this.schemaNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schemaNumericUpDown1.BackColor = System.Drawing.SystemColors.Window;
            this.schemaNumericUpDown1.Champs = "taux";
            this.schemaNumericUpDown1.FileSchema = this.TableSchema;
            this.schemaNumericUpDown1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schemaNumericUpDown1.Location = new System.Drawing.Point(117, 19);
            this.schemaNumericUpDown1.Name = "schemaNumericUpDown1";
            this.schemaNumericUpDown1.Size = new System.Drawing.Size(204, 21);
            this.schemaNumericUpDown1.TabIndex = 1;
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoGt = true;
            this.browseColumnHeader1.ChampSQL = "libelle";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 0;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.browseColumnHeader1.Text = "Libellé";
            this.browseColumnHeader1.Width = 120;
            // 
            // ParamTauxTaxeModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamTauxTaxeModif";
            this.Size = new System.Drawing.Size(330, 105);
            this.vGroupMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
