namespace BaseSetup
{
    partial class ParamGestionQtesModif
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.vGroupBoxGT = new VegaControl.VGroupBox();
            this.avRechercheGroupeGT = new AvTextBox.AvRechFile();
            this.listeAvecBouton1 = new BaseSetup.BrowseQte();
            this.vLabelGT = new VegaControl.VLabel();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupBoxGT.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupBoxGT
            // 
            this.vGroupBoxGT.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxGT.Controls.Add(this.avRechercheGroupeGT);
            this.vGroupBoxGT.Controls.Add(this.listeAvecBouton1);
            this.vGroupBoxGT.Controls.Add(this.vLabelGT);
            this.vGroupBoxGT.Controls.Add(this.vLabelLibelle);
            this.vGroupBoxGT.Controls.Add(this.vTextBoxLibelle);
            this.vGroupBoxGT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGroupBoxGT.Location = new System.Drawing.Point(0, 0);
            this.vGroupBoxGT.Name = "vGroupBoxGT";
            this.vGroupBoxGT.Size = new System.Drawing.Size(505, 291);
            this.vGroupBoxGT.TabIndex = 0;
            this.vGroupBoxGT.TabStop = false;
            this.vGroupBoxGT.Text = "Groupe de tailles";
            // 
            // avRechercheGroupeGT
            // 
            this.avRechercheGroupeGT.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheGroupeGT.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheGroupeGT.IgnoreRef = "";
            this.avRechercheGroupeGT.Location = new System.Drawing.Point(184, 40);
            this.avRechercheGroupeGT.Name = "avRechercheGroupeGT";
            this.avRechercheGroupeGT.Size = new System.Drawing.Size(194, 21);
            this.avRechercheGroupeGT.TabIndex = 7;
            this.avRechercheGroupeGT.TableToUse = AvTextBox.AvRechFile.table.grille_tailles;
            this.avRechercheGroupeGT.DataValidated += new System.EventHandler(this.avRechercheGroupeGT_DataValidated);
            // 
            // listeAvecBouton1
            // 
            this.listeAvecBouton1.ActiveLecture = false;
            this.listeAvecBouton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.listeAvecBouton1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.listeAvecBouton1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.listeAvecBouton1.BClone = null;
            this.listeAvecBouton1.BCreer = null;
            this.listeAvecBouton1.BModifier = null;
            this.listeAvecBouton1.BSelect = null;
            this.listeAvecBouton1.BSupprimer = null;
            this.listeAvecBouton1.ColorDisable = System.Drawing.SystemColors.GrayText;
            this.listeAvecBouton1.ColorFondTotal = System.Drawing.SystemColors.Window;
            this.listeAvecBouton1.ColorGrille = System.Drawing.Color.LightGray;
            this.listeAvecBouton1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.listeAvecBouton1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
            this.listeAvecBouton1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(248)))));
            this.listeAvecBouton1.ColorTotal = System.Drawing.SystemColors.WindowText;
            this.listeAvecBouton1.ColumnMove = false;
            this.listeAvecBouton1.Enabled = false;
            this.listeAvecBouton1.FenetrePop = false;
            this.listeAvecBouton1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.listeAvecBouton1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.listeAvecBouton1.Location = new System.Drawing.Point(6, 67);
            this.listeAvecBouton1.Metro = false;
            this.listeAvecBouton1.Name = "listeAvecBouton1";
            this.listeAvecBouton1.Quarantaine = false;
            this.listeAvecBouton1.SaisieBox = true;
            this.listeAvecBouton1.SauveColList = false;
            this.listeAvecBouton1.SelectNiveauTree = 0;
            this.listeAvecBouton1.Size = new System.Drawing.Size(493, 218);
            this.listeAvecBouton1.TabIndex = 6;
            this.listeAvecBouton1.TailleHeader = 6;
            this.listeAvecBouton1.Tailleligne = 4;
            this.listeAvecBouton1.TailleSupHeader = 20;
            this.listeAvecBouton1.Text = "listeAvecBouton1";
            this.listeAvecBouton1.TreeColumn = null;
            this.listeAvecBouton1.TypeFormSaisie = "";
            // 
            // vLabelGT
            // 
            this.vLabelGT.AutoSize = true;
            this.vLabelGT.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelGT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelGT.Location = new System.Drawing.Point(191, 16);
            this.vLabelGT.Name = "vLabelGT";
            this.vLabelGT.Size = new System.Drawing.Size(79, 13);
            this.vLabelGT.TabIndex = 4;
            this.vLabelGT.Text = "Grilles de &tailles";
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.AutoSize = true;
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(3, 22);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(37, 13);
            this.vLabelLibelle.TabIndex = 0;
            this.vLabelLibelle.Text = "&Libellé";
            this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabelLibelle, "Désignation de la grille de tailles");
            // 
            // vTextBoxLibelle
            // 
            this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = this.TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
            this.vTextBoxLibelle.Location = new System.Drawing.Point(6, 40);
            this.vTextBoxLibelle.Name = "vTextBoxLibelle";
            this.vTextBoxLibelle.Size = new System.Drawing.Size(172, 20);
            this.vTextBoxLibelle.SupportTransparency = false;
            this.vTextBoxLibelle.TabIndex = 1;
            this.vTextBoxLibelle.TextInterieur = "";
            // 
            // ParamGestionQtesModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGroupBoxGT);
            this.Name = "ParamGestionQtesModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(505, 291);
            this.vGroupBoxGT.ResumeLayout(false);
            this.vGroupBoxGT.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VegaControl.VGroupBox vGroupBoxGT;
        private VegaControl.VLabel vLabelLibelle;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
        private VegaControl.VLabel vLabelGT;
        private BrowseQte listeAvecBouton1;
        private AvTextBox.AvRechFile avRechercheGroupeGT;
    }
}
