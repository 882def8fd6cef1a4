namespace BaseSetup.Etiquettes
{
    partial class EtiquetteChooser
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

        #region Code généré par le Concepteur Windows Form

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vRadioButton3 = new VegaControl.VRadioButton();
            this.vRadioButton2 = new VegaControl.VRadioButton();
            this.vRadioButton1 = new VegaControl.VRadioButton();
            this.vButtonTemplate1 = new VegaControl.Templates.VButtonTemplate();
            this.vButtonTemplate2 = new VegaControl.Templates.VButtonTemplate();
            this.vGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vRadioButton3);
            this.vGroupBox1.Controls.Add(this.vRadioButton2);
            this.vGroupBox1.Controls.Add(this.vRadioButton1);
            this.vGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(283, 118);
            this.vGroupBox1.TabIndex = 0;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Quel type d\'étiquette souhaitez-vous reprendre ?";
            this.vToolTip.SetToolTip(this.vGroupBox1, "");
            // 
            // vRadioButton3
            // 
            this.vRadioButton3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vRadioButton3.BackColor = System.Drawing.SystemColors.Control;
            this.vRadioButton3.Location = new System.Drawing.Point(18, 82);
            this.vRadioButton3.Name = "vRadioButton3";
            this.vRadioButton3.Size = new System.Drawing.Size(255, 24);
            this.vRadioButton3.TabIndex = 2;
            this.vRadioButton3.Text = "&Deuxième étiquette de solde";
            this.vToolTip.SetToolTip(this.vRadioButton3, "");
            this.vRadioButton3.UseVisualStyleBackColor = true;
            // 
            // vRadioButton2
            // 
            this.vRadioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vRadioButton2.BackColor = System.Drawing.SystemColors.Control;
            this.vRadioButton2.Location = new System.Drawing.Point(18, 54);
            this.vRadioButton2.Name = "vRadioButton2";
            this.vRadioButton2.Size = new System.Drawing.Size(255, 24);
            this.vRadioButton2.TabIndex = 1;
            this.vRadioButton2.Text = "Etiquette de &solde";
            this.vToolTip.SetToolTip(this.vRadioButton2, "");
            this.vRadioButton2.UseVisualStyleBackColor = true;
            // 
            // vRadioButton1
            // 
            this.vRadioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vRadioButton1.BackColor = System.Drawing.SystemColors.Control;
            this.vRadioButton1.Checked = true;
            this.vRadioButton1.Location = new System.Drawing.Point(18, 26);
            this.vRadioButton1.Name = "vRadioButton1";
            this.vRadioButton1.Size = new System.Drawing.Size(255, 24);
            this.vRadioButton1.TabIndex = 0;
            this.vRadioButton1.TabStop = true;
            this.vRadioButton1.Text = "Etiquette s&tandard";
            this.vToolTip.SetToolTip(this.vRadioButton1, "");
            this.vRadioButton1.UseVisualStyleBackColor = true;
            // 
            // vButtonTemplate1
            // 
            this.vButtonTemplate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonTemplate1.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Generic;
            this.vButtonTemplate1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vButtonTemplate1.IconSize = ((ushort)(32));
            this.vButtonTemplate1.Image = null;
            this.vButtonTemplate1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonTemplate1.ImageFromIconPack = "Annuler";
            this.vButtonTemplate1.Location = new System.Drawing.Point(220, 136);
            this.vButtonTemplate1.MultiLineLabel = true;
            this.vButtonTemplate1.Name = "vButtonTemplate1";
            this.vButtonTemplate1.Size = new System.Drawing.Size(75, 23);
            this.vButtonTemplate1.TabIndex = 1;
            this.vButtonTemplate1.Text = "&Annuler";
            this.vToolTip.SetToolTip(this.vButtonTemplate1, "Annule la modification des données et revient aux valeurs précédentes");
            this.vButtonTemplate1.UseVisualStyleBackColor = true;
            this.vButtonTemplate1.Click += new System.EventHandler(this.vButtonTemplate1_Click);
            // 
            // vButtonTemplate2
            // 
            this.vButtonTemplate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonTemplate2.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.AcceptReadOnly;
            this.vButtonTemplate2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.vButtonTemplate2.IconSize = ((ushort)(32));
            this.vButtonTemplate2.Image = null;
            this.vButtonTemplate2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonTemplate2.ImageFromIconPack = "Ok";
            this.vButtonTemplate2.Location = new System.Drawing.Point(139, 136);
            this.vButtonTemplate2.MultiLineLabel = true;
            this.vButtonTemplate2.Name = "vButtonTemplate2";
            this.vButtonTemplate2.Size = new System.Drawing.Size(75, 23);
            this.vButtonTemplate2.TabIndex = 2;
            this.vButtonTemplate2.Text = "&Valider";
            this.vToolTip.SetToolTip(this.vButtonTemplate2, "Valide les modifications et ferme la fenêtre");
            this.vButtonTemplate2.UseVisualStyleBackColor = true;
            this.vButtonTemplate2.Click += new System.EventHandler(this.vButtonTemplate2_Click);
            // 
            // EtiquetteChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 171);
            this.Controls.Add(this.vButtonTemplate2);
            this.Controls.Add(this.vButtonTemplate1);
            this.Controls.Add(this.vGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EtiquetteChooser";
            this.ShowIcon = false;
            this.Text = "Choix de l\'étiquette à reprendre";
            this.vToolTip.SetToolTip(this, "");
            this.vGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private VegaControl.VGroupBox vGroupBox1;
        private VegaControl.VRadioButton vRadioButton3;
        private VegaControl.VRadioButton vRadioButton2;
        private VegaControl.VRadioButton vRadioButton1;
        private VegaControl.Templates.VButtonTemplate vButtonTemplate1;
        private VegaControl.Templates.VButtonTemplate vButtonTemplate2;
    }
}
