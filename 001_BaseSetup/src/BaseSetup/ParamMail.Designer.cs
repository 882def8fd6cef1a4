using VegaControl;
using ZalvarenControl = VegaControl;

namespace BaseSetup
{
    partial class ParamMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamMail));
            this.vAnnuler = new ZalvarenControl.Templates.VButtonTemplate();
            this.vOk = new ZalvarenControl.Templates.VButtonTemplate();
            this.vLabel6 = new ZalvarenControl.VLabel();
            this.vEmailT = new ZalvarenControl.VTextBox();
            this.vtest = new ZalvarenControl.VButton();
            this.vSSL = new ZalvarenControl.VCheckBox();
            this.vLabel5 = new ZalvarenControl.VLabel();
            this.vPw = new ZalvarenControl.VTextBox();
            this.vLabel4 = new ZalvarenControl.VLabel();
            this.vUtilisateur = new ZalvarenControl.VTextBox();
            this.vLabel3 = new ZalvarenControl.VLabel();
            this.vPort = new ZalvarenControl.VNumericUpDown();
            this.vLabel2 = new ZalvarenControl.VLabel();
            this.vUrlServeur = new ZalvarenControl.VTextBox();
            this.vEmailE = new ZalvarenControl.VTextBox();
            this.vLabel1 = new ZalvarenControl.VLabel();
            this.vLabel7 = new ZalvarenControl.VLabel();
            this.vButton1 = new ZalvarenControl.VButton();
            this.vLabel8 = new ZalvarenControl.VLabel();
            this.vSeparator1 = new ZalvarenControl.VSeparator();
            this.vButtonCheck = new ZalvarenControl.VButton();
            this.SuspendLayout();
            // 
            // vAnnuler
            // 
            this.vAnnuler.ButtonTemplate = ZalvarenControl.Templates.VButtonTemplateType.Annuler;
            this.vAnnuler.Location = new System.Drawing.Point(378, 459);
            this.vAnnuler.Name = "vAnnuler";
            this.vAnnuler.TabIndex = 15;
            this.vToolTip.SetToolTip(this.vAnnuler, "Annule la modification des données et revient aux valeurs précédentes");
            this.vAnnuler.UseVisualStyleBackColor = true;
            this.vAnnuler.Click += new System.EventHandler(this.vAnnuler_Click);
            // 
            // vOk
            // 
            this.vOk.ButtonTemplate = ZalvarenControl.Templates.VButtonTemplateType.Valider;
            this.vOk.Location = new System.Drawing.Point(297, 459);
            this.vOk.Name = "vOk";
            this.vOk.TabIndex = 14;
            this.vToolTip.SetToolTip(this.vOk, "Valide les modifications et ferme la fenêtre");
            this.vOk.UseVisualStyleBackColor = true;
            this.vOk.Click += new System.EventHandler(this.vOk_Click);
            // 
            // vLabel6
            // 
            this.vLabel6.AutoSize = true;
            this.vLabel6.Location = new System.Drawing.Point(5, 437);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(70, 13);
            this.vLabel6.TabIndex = 11;
            this.vLabel6.Text = "E-mail de test";
            this.vToolTip.SetToolTip(this.vLabel6, null);
            // 
            // vEmailT
            // 
            this.vEmailT.ForceColor = false;
            this.vEmailT.Location = new System.Drawing.Point(140, 434);
            this.vEmailT.Name = "vEmailT";
            this.vEmailT.Size = new System.Drawing.Size(312, 20);
            this.vEmailT.SupportTransparency = false;
            this.vEmailT.TabIndex = 12;
            this.vEmailT.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vEmailT, null);
            this.vEmailT.DataChanged += new System.EventHandler(this.vEmailT_DataChanged);
            // 
            // vtest
            // 
            this.vtest.IconSize = 32;
            this.vtest.ImageFromIconPack = null;
            this.vtest.Location = new System.Drawing.Point(5, 459);
            this.vtest.MultiLineLabel = true;
            this.vtest.Name = "vtest";
            this.vtest.Size = new System.Drawing.Size(117, 23);
            this.vtest.TabIndex = 13;
            this.vtest.Text = "Sauvegarder et Test";
            this.vToolTip.SetToolTip(this.vtest, null);
            this.vtest.UseVisualStyleBackColor = true;
            this.vtest.Click += new System.EventHandler(this.vtest_Click);
            // 
            // vSSL
            // 
            this.vSSL.AutoSize = true;
            this.vSSL.ImageFromIconPack = null;
            this.vSSL.Location = new System.Drawing.Point(140, 411);
            this.vSSL.Name = "vSSL";
            this.vSSL.Size = new System.Drawing.Size(71, 17);
            this.vSSL.TabIndex = 10;
            this.vSSL.Text = "Start SSL";
            this.vToolTip.SetToolTip(this.vSSL, null);
            this.vSSL.UseVisualStyleBackColor = false;
            this.vSSL.CheckedChanged += new System.EventHandler(this.vSSL_CheckedChanged);
            // 
            // vLabel5
            // 
            this.vLabel5.AutoSize = true;
            this.vLabel5.Location = new System.Drawing.Point(5, 388);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(71, 13);
            this.vLabel5.TabIndex = 8;
            this.vLabel5.Text = "Mot de passe";
            this.vToolTip.SetToolTip(this.vLabel5, null);
            // 
            // vPw
            // 
            this.vPw.ForceColor = false;
            this.vPw.Location = new System.Drawing.Point(140, 385);
            this.vPw.Name = "vPw";
            this.vPw.PasswordChar = '*';
            this.vPw.Size = new System.Drawing.Size(312, 20);
            this.vPw.SupportTransparency = false;
            this.vPw.TabIndex = 9;
            this.vPw.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vPw, null);
            this.vPw.DataChanged += new System.EventHandler(this.vPw_DataChanged);
            // 
            // vLabel4
            // 
            this.vLabel4.AutoSize = true;
            this.vLabel4.Location = new System.Drawing.Point(5, 362);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(53, 13);
            this.vLabel4.TabIndex = 6;
            this.vLabel4.Text = "Utilisateur";
            this.vToolTip.SetToolTip(this.vLabel4, null);
            // 
            // vUtilisateur
            // 
            this.vUtilisateur.ForceColor = false;
            this.vUtilisateur.Location = new System.Drawing.Point(140, 359);
            this.vUtilisateur.Name = "vUtilisateur";
            this.vUtilisateur.Size = new System.Drawing.Size(312, 20);
            this.vUtilisateur.SupportTransparency = false;
            this.vUtilisateur.TabIndex = 7;
            this.vUtilisateur.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vUtilisateur, null);
            this.vUtilisateur.DataChanged += new System.EventHandler(this.vUtilisateur_DataChanged);
            // 
            // vLabel3
            // 
            this.vLabel3.AutoSize = true;
            this.vLabel3.Location = new System.Drawing.Point(5, 336);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(26, 13);
            this.vLabel3.TabIndex = 4;
            this.vLabel3.Text = "Port";
            this.vToolTip.SetToolTip(this.vLabel3, null);
            // 
            // vPort
            // 
            this.vPort.BackColor = System.Drawing.SystemColors.Window;
            this.vPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vPort.Location = new System.Drawing.Point(140, 333);
            this.vPort.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.vPort.Name = "vPort";
            this.vPort.Size = new System.Drawing.Size(312, 20);
            this.vPort.TabIndex = 5;
            this.vToolTip.SetToolTip(this.vPort, null);
            this.vPort.DataChanged += new System.EventHandler(this.vPort_DataChanged);
            // 
            // vLabel2
            // 
            this.vLabel2.AutoSize = true;
            this.vLabel2.Location = new System.Drawing.Point(5, 310);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(98, 13);
            this.vLabel2.TabIndex = 2;
            this.vLabel2.Text = "Adresse du serveur";
            this.vToolTip.SetToolTip(this.vLabel2, null);
            // 
            // vUrlServeur
            // 
            this.vUrlServeur.ForceColor = false;
            this.vUrlServeur.Location = new System.Drawing.Point(140, 307);
            this.vUrlServeur.Name = "vUrlServeur";
            this.vUrlServeur.Size = new System.Drawing.Size(312, 20);
            this.vUrlServeur.SupportTransparency = false;
            this.vUrlServeur.TabIndex = 3;
            this.vUrlServeur.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vUrlServeur, null);
            this.vUrlServeur.DataChanged += new System.EventHandler(this.vUrlServeur_DataChanged);
            // 
            // vEmailE
            // 
            this.vEmailE.ForceColor = false;
            this.vEmailE.Location = new System.Drawing.Point(140, 281);
            this.vEmailE.Name = "vEmailE";
            this.vEmailE.Size = new System.Drawing.Size(312, 20);
            this.vEmailE.SupportTransparency = false;
            this.vEmailE.TabIndex = 1;
            this.vEmailE.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vEmailE, null);
            this.vEmailE.DataChanged += new System.EventHandler(this.vEmailE_DataChanged);
            // 
            // vLabel1
            // 
            this.vLabel1.AutoSize = true;
            this.vLabel1.Location = new System.Drawing.Point(5, 284);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(109, 13);
            this.vLabel1.TabIndex = 0;
            this.vLabel1.Text = "E-mail de l\'expéditeur ";
            this.vToolTip.SetToolTip(this.vLabel1, null);
            // 
            // vLabel7
            // 
            this.vLabel7.AutoSize = true;
            this.vLabel7.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vLabel7.Location = new System.Drawing.Point(5, 18);
            this.vLabel7.Name = "vLabel7";
            this.vLabel7.Size = new System.Drawing.Size(167, 17);
            this.vLabel7.TabIndex = 16;
            this.vLabel7.Text = "PACK DOMAINE + MAIL";
            this.vToolTip.SetToolTip(this.vLabel7, null);
            // 
            // vButton1
            // 
            this.vButton1.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vButton1.IconSize = 32;
            this.vButton1.ImageFromIconPack = null;
            this.vButton1.Location = new System.Drawing.Point(4, 195);
            this.vButton1.MultiLineLabel = true;
            this.vButton1.Name = "vButton1";
            this.vButton1.Size = new System.Drawing.Size(448, 55);
            this.vButton1.TabIndex = 17;
            this.vButton1.Text = "Acheter un pack « DOMAINE + MAIL »";
            this.vToolTip.SetToolTip(this.vButton1, null);
            this.vButton1.UseVisualStyleBackColor = true;
            this.vButton1.Click += new System.EventHandler(this.vButton1_Click);
            // 
            // vLabel8
            // 
            this.vLabel8.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vLabel8.Location = new System.Drawing.Point(5, 46);
            this.vLabel8.Name = "vLabel8";
            this.vLabel8.Size = new System.Drawing.Size(447, 146);
            this.vLabel8.TabIndex = 18;
            this.vLabel8.Text = resources.GetString("vLabel8.Text");
            this.vToolTip.SetToolTip(this.vLabel8, null);
            // 
            // vSeparator1
            // 
            this.vSeparator1.BackColor = System.Drawing.SystemColors.Control;
            this.vSeparator1.ColorEnd = System.Drawing.SystemColors.Control;
            this.vSeparator1.ColorStart = System.Drawing.SystemColors.Control;
            this.vSeparator1.Location = new System.Drawing.Point(5, 256);
            this.vSeparator1.Name = "vSeparator1";
            this.vSeparator1.Size = new System.Drawing.Size(448, 19);
            this.vSeparator1.TabIndex = 19;
            this.vSeparator1.TabStop = false;
            this.vToolTip.SetToolTip(this.vSeparator1, null);
            // 
            // vButtonCheck
            // 
            this.vButtonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonCheck.IconSize = 32;
            this.vButtonCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonCheck.ImageFromIconPack = "regarder16";
            this.vButtonCheck.Location = new System.Drawing.Point(297, 411);
            this.vButtonCheck.MultiLineLabel = true;
            this.vButtonCheck.Name = "vButtonCheck";
            this.vButtonCheck.Size = new System.Drawing.Size(155, 20);
            this.vButtonCheck.TabIndex = 24;
            this.vButtonCheck.Text = "&Vérifier";
            this.vToolTip.SetToolTip(this.vButtonCheck, null);
            this.vButtonCheck.UseVisualStyleBackColor = true;
            this.vButtonCheck.Click += new System.EventHandler(this.vButtonCheck_Click);
            // 
            // ParamMail
            // 
            this.AcceptButton = this.vOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vAnnuler;
            this.ClientSize = new System.Drawing.Size(458, 487);
            this.Controls.Add(this.vButtonCheck);
            this.Controls.Add(this.vSeparator1);
            this.Controls.Add(this.vLabel8);
            this.Controls.Add(this.vButton1);
            this.Controls.Add(this.vLabel7);
            this.Controls.Add(this.vLabel6);
            this.Controls.Add(this.vEmailT);
            this.Controls.Add(this.vtest);
            this.Controls.Add(this.vSSL);
            this.Controls.Add(this.vLabel5);
            this.Controls.Add(this.vPw);
            this.Controls.Add(this.vLabel4);
            this.Controls.Add(this.vUtilisateur);
            this.Controls.Add(this.vLabel3);
            this.Controls.Add(this.vPort);
            this.Controls.Add(this.vLabel2);
            this.Controls.Add(this.vUrlServeur);
            this.Controls.Add(this.vEmailE);
            this.Controls.Add(this.vLabel1);
            this.Controls.Add(this.vOk);
            this.Controls.Add(this.vAnnuler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ParamMail";
            this.Text = "Gestion des tickets par e-mail";
            this.vToolTip.SetToolTip(this, null);
            this.Load += new System.EventHandler(this.ParamMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalvarenControl.Templates.VButtonTemplate vAnnuler;
        private ZalvarenControl.Templates.VButtonTemplate vOk;
        private VLabel vLabel1;
        private VTextBox vEmailE;
        private VTextBox vUrlServeur;
        private VLabel vLabel2;
        private VNumericUpDown vPort;
        private VLabel vLabel3;
        private VTextBox vUtilisateur;
        private VLabel vLabel4;
        private VTextBox vPw;
        private VLabel vLabel5;
        private VCheckBox vSSL;
        private VButton vtest;
        private VTextBox vEmailT;
        private VLabel vLabel6;
        private VLabel vLabel7;
        private VButton vButton1;
        private VLabel vLabel8;
        private VSeparator vSeparator1;
        private VButton vButtonCheck;
    }
}
