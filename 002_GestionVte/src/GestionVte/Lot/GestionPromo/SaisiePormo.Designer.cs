namespace GestionVte.Lot.GestionPromo
{
    partial class SaisiePormo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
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
            this.vAjout = new VegaControl.Templates.VButtonTemplate();
            this.vSuppimer = new VegaControl.Templates.VButtonTemplate();
            this.filePromoGroup = new LienSGBDM.UIs.FileSchema(this.components);
            this.vNom = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel1 = new VegaControl.VLabel();
            this.vTooltip1 = new VegaControl.VTooltip();
            this.vSplitContainer1 = new VegaControl.VSplitContainer();
            this.vCheckTousles = new VegaControl.VCheckBox();
            this.vPanel1 = new VegaControl.VPanel();
            this.vLabel2 = new VegaControl.VLabel();
            this.vPourcentage = new VegaControl.VNumericUpDown();
            this.vPvFixe = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabel4 = new VegaControl.VLabel();
            this.vIsFixe = new VegaControl.VCheckBox();
            this.vCheckDernier = new VegaControl.VCheckBox();
            this.vLabel6 = new VegaControl.VLabel();
            this.vLabel5 = new VegaControl.VLabel();
            this.vRemise = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vMontantBase = new VegaControl.VNumericUpDown();
            this.vRemiseMontant = new VegaControl.VCheckBox();
            this.vCheckRound = new VegaControl.VCheckBox();
            this.browsePromoUnite1 = new BrowsePromoUnite(this.components);
            this.bColumnHeader1 = new Listes.BColumnHeader();
            this.vCheckSolde = new VegaControl.VCheckBox();
            this.vCheckRFS = new VegaControl.VCheckBox();
            this.vIsNonLimite = new VegaControl.VCheckBox();
            this.filtersControl1 = new ExtractionWindow.FiltersControl();
            this.frontEndFilterComponent1 = new ExtractionWindow.FrontEndFilterComponent(this.components);
            this.vLabel3 = new VegaControl.VLabel();
            this.vQte = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.filePromoUnite = new LienSGBDM.UIs.FileSchema(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).BeginInit();
            this.vSplitContainer1.Panel1.SuspendLayout();
            this.vSplitContainer1.Panel2.SuspendLayout();
            this.vSplitContainer1.SuspendLayout();
            this.vPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vAjout
            // 
            this.vAjout.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.New;
            this.vAjout.Location = new System.Drawing.Point(0, 684);
            this.vAjout.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vAjout.Name = "vAjout";
            this.vAjout.TabIndex = 3;
            this.vTooltip1.SetToolTip(this.vAjout, "Crée un nouvel enregistrement");
            this.vAjout.UseVisualStyleBackColor = true;
            // 
            // vSuppimer
            // 
            this.vSuppimer.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Del;
            this.vSuppimer.Location = new System.Drawing.Point(108, 684);
            this.vSuppimer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vSuppimer.Name = "vSuppimer";
            this.vSuppimer.TabIndex = 11;
            this.vTooltip1.SetToolTip(this.vSuppimer, "Supprime l\'enregistrement actuellement sélectionné");
            this.vSuppimer.UseVisualStyleBackColor = true;
            // 
            // filePromoGroup
            // 
            this.filePromoGroup.Table = "promogroup";
            // 
            // vNom
            // 
            this.vNom.Champs = "libelle";
            this.vNom.FileSchema = this.filePromoGroup;
            this.vNom.ForceColor = false;
            this.vNom.Location = new System.Drawing.Point(104, 6);
            this.vNom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vNom.Name = "vNom";
            this.vNom.Size = new System.Drawing.Size(252, 22);
            this.vNom.SupportTransparency = false;
            this.vNom.TabIndex = 0;
            this.vNom.TextInterieur = "";
            this.vTooltip1.SetToolTip(this.vNom, "Nom de la promotion");
            // 
            // vLabel1
            // 
            this.vLabel1.AutoSize = true;
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(4, 10);
            this.vLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(36, 16);
            this.vLabel1.TabIndex = 1;
            this.vLabel1.Text = "Nom";
            this.vTooltip1.SetToolTip(this.vLabel1, "");
            // 
            // vTooltip1
            // 
            this.vTooltip1.AutoPopDelay = 5000;
            this.vTooltip1.ToolTipTitle = "";
            this.vTooltip1.UseAnimation = true;
            // 
            // vSplitContainer1
            // 
            this.vSplitContainer1.Action = false;
            this.vSplitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.vSplitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vSplitContainer1.Name = "vSplitContainer1";
            // 
            // vSplitContainer1.Panel1
            // 
            this.vSplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel1.Controls.Add(this.vCheckTousles);
            this.vSplitContainer1.Panel1.Controls.Add(this.vPanel1);
            this.vSplitContainer1.Panel1.Controls.Add(this.vLabel6);
            this.vSplitContainer1.Panel1.Controls.Add(this.vLabel5);
            this.vSplitContainer1.Panel1.Controls.Add(this.vRemise);
            this.vSplitContainer1.Panel1.Controls.Add(this.vMontantBase);
            this.vSplitContainer1.Panel1.Controls.Add(this.vRemiseMontant);
            this.vSplitContainer1.Panel1.Controls.Add(this.vCheckRound);
            this.vSplitContainer1.Panel1.Controls.Add(this.vSuppimer);
            this.vSplitContainer1.Panel1.Controls.Add(this.vAjout);
            this.vSplitContainer1.Panel1.Controls.Add(this.browsePromoUnite1);
            this.vSplitContainer1.Panel1.Controls.Add(this.vCheckSolde);
            this.vSplitContainer1.Panel1.Controls.Add(this.vCheckRFS);
            this.vSplitContainer1.Panel1.Controls.Add(this.vNom);
            this.vSplitContainer1.Panel1.Controls.Add(this.vLabel1);
            this.vTooltip1.SetToolTip(this.vSplitContainer1.Panel1, "");
            // 
            // vSplitContainer1.Panel2
            // 
            this.vSplitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel2.Controls.Add(this.vIsNonLimite);
            this.vSplitContainer1.Panel2.Controls.Add(this.filtersControl1);
            this.vSplitContainer1.Panel2.Controls.Add(this.vLabel3);
            this.vSplitContainer1.Panel2.Controls.Add(this.vQte);
            this.vTooltip1.SetToolTip(this.vSplitContainer1.Panel2, "");
            this.vSplitContainer1.SavOrientation = false;
            this.vSplitContainer1.Size = new System.Drawing.Size(1087, 713);
            this.vSplitContainer1.SplitterDistance = 361;
            this.vSplitContainer1.SplitterWidth = 5;
            this.vSplitContainer1.TabIndex = 2;
            this.vSplitContainer1.TabStop = false;
            this.vTooltip1.SetToolTip(this.vSplitContainer1, "");
            // 
            // vCheckTousles
            // 
            this.vCheckTousles.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckTousles.ImageFromIconPack = null;
            this.vCheckTousles.Location = new System.Drawing.Point(4, 262);
            this.vCheckTousles.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vCheckTousles.Name = "vCheckTousles";
            this.vCheckTousles.Size = new System.Drawing.Size(353, 41);
            this.vCheckTousles.TabIndex = 22;
            this.vCheckTousles.Text = "Un produit gratuit tous les x produits triés du + cher au - cher";
            this.vTooltip1.SetToolTip(this.vCheckTousles, "Un produit gratuit tous les x produits ...");
            this.vCheckTousles.UseVisualStyleBackColor = true;
            // 
            // vPanel1
            // 
            this.vPanel1.Controls.Add(this.vLabel2);
            this.vPanel1.Controls.Add(this.vPourcentage);
            this.vPanel1.Controls.Add(this.vPvFixe);
            this.vPanel1.Controls.Add(this.vLabel4);
            this.vPanel1.Controls.Add(this.vIsFixe);
            this.vPanel1.Controls.Add(this.vCheckDernier);
            this.vPanel1.Location = new System.Drawing.Point(0, 38);
            this.vPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vPanel1.Name = "vPanel1";
            this.vPanel1.Size = new System.Drawing.Size(357, 66);
            this.vPanel1.TabIndex = 9;
            this.vTooltip1.SetToolTip(this.vPanel1, "");
            // 
            // vLabel2
            // 
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(4, 6);
            this.vLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(97, 26);
            this.vLabel2.TabIndex = 3;
            this.vLabel2.Text = "% Remise";
            this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vTooltip1.SetToolTip(this.vLabel2, "Pourcentage de remise sur le prix de vente unitaire");
            // 
            // vPourcentage
            // 
            this.vPourcentage.BackColor = System.Drawing.SystemColors.Window;
            this.vPourcentage.DecimalPlaces = 2;
            this.vPourcentage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vPourcentage.Location = new System.Drawing.Point(104, 6);
            this.vPourcentage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vPourcentage.Name = "vPourcentage";
            this.vPourcentage.Size = new System.Drawing.Size(128, 26);
            this.vPourcentage.TabIndex = 12;
            this.vTooltip1.SetToolTip(this.vPourcentage, "Pourcentage du prix de vente payé par le client");
            // 
            // vPvFixe
            // 
            this.vPvFixe.BackColor = System.Drawing.SystemColors.Window;
            this.vPvFixe.Champs = "pvfixe";
            this.vPvFixe.DecimalPlaces = 2;
            this.vPvFixe.Enabled = false;
            this.vPvFixe.FileSchema = this.filePromoGroup;
            this.vPvFixe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vPvFixe.Location = new System.Drawing.Point(104, 39);
            this.vPvFixe.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vPvFixe.Name = "vPvFixe";
            this.vPvFixe.Size = new System.Drawing.Size(128, 26);
            this.vPvFixe.TabIndex = 13;
            this.vTooltip1.SetToolTip(this.vPvFixe, "");
            // 
            // vLabel4
            // 
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(4, 39);
            this.vLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(97, 26);
            this.vLabel4.TabIndex = 14;
            this.vLabel4.Text = "Prix Vente";
            this.vLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vTooltip1.SetToolTip(this.vLabel4, "Prix de vente");
            // 
            // vIsFixe
            // 
            this.vIsFixe.AutoSize = true;
            this.vIsFixe.BackColor = System.Drawing.SystemColors.Control;
            this.vIsFixe.ImageFromIconPack = null;
            this.vIsFixe.Location = new System.Drawing.Point(240, 43);
            this.vIsFixe.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vIsFixe.Name = "vIsFixe";
            this.vIsFixe.Size = new System.Drawing.Size(72, 20);
            this.vIsFixe.TabIndex = 15;
            this.vIsFixe.Text = "PV Fixe";
            this.vTooltip1.SetToolTip(this.vIsFixe, "Utiliser un prix de vente fixe");
            this.vIsFixe.UseVisualStyleBackColor = true;
            this.vIsFixe.CheckedChanged += new System.EventHandler(this.vIsFixe_CheckedChanged);
            // 
            // vCheckDernier
            // 
            this.vCheckDernier.AutoSize = true;
            this.vCheckDernier.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckDernier.ImageFromIconPack = null;
            this.vCheckDernier.Location = new System.Drawing.Point(240, 11);
            this.vCheckDernier.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vCheckDernier.Name = "vCheckDernier";
            this.vCheckDernier.Size = new System.Drawing.Size(91, 20);
            this.vCheckDernier.TabIndex = 16;
            this.vCheckDernier.Text = "Moins cher";
            this.vTooltip1.SetToolTip(this.vCheckDernier, "Seulement sur l\'article le moins cher ");
            this.vCheckDernier.UseVisualStyleBackColor = true;
            // 
            // vLabel6
            // 
            this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(4, 229);
            this.vLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(211, 26);
            this.vLabel6.TabIndex = 21;
            this.vLabel6.Text = "Une remise de";
            this.vLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vTooltip1.SetToolTip(this.vLabel6, "Pourcentage de remise sur le prix de vente unitaire");
            // 
            // vLabel5
            // 
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(4, 196);
            this.vLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(211, 26);
            this.vLabel5.TabIndex = 20;
            this.vLabel5.Text = "Pour un montant ";
            this.vLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vTooltip1.SetToolTip(this.vLabel5, "Pourcentage de remise sur le prix de vente unitaire");
            // 
            // vRemise
            // 
            this.vRemise.BackColor = System.Drawing.SystemColors.Window;
            this.vRemise.Champs = "pvfixe";
            this.vRemise.DecimalPlaces = 2;
            this.vRemise.Enabled = false;
            this.vRemise.FileSchema = this.filePromoGroup;
            this.vRemise.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vRemise.Location = new System.Drawing.Point(229, 229);
            this.vRemise.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vRemise.Name = "vRemise";
            this.vRemise.Size = new System.Drawing.Size(128, 26);
            this.vRemise.TabIndex = 19;
            this.vTooltip1.SetToolTip(this.vRemise, "");
            // 
            // vMontantBase
            // 
            this.vMontantBase.BackColor = System.Drawing.SystemColors.Window;
            this.vMontantBase.DecimalPlaces = 2;
            this.vMontantBase.Enabled = false;
            this.vMontantBase.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vMontantBase.Location = new System.Drawing.Point(229, 196);
            this.vMontantBase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vMontantBase.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.vMontantBase.Name = "vMontantBase";
            this.vMontantBase.Size = new System.Drawing.Size(128, 26);
            this.vMontantBase.TabIndex = 18;
            this.vTooltip1.SetToolTip(this.vMontantBase, "Pourcentage du prix de vente payé par le client");
            // 
            // vRemiseMontant
            // 
            this.vRemiseMontant.AutoSize = true;
            this.vRemiseMontant.BackColor = System.Drawing.SystemColors.Control;
            this.vRemiseMontant.ImageFromIconPack = null;
            this.vRemiseMontant.Location = new System.Drawing.Point(4, 167);
            this.vRemiseMontant.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vRemiseMontant.Name = "vRemiseMontant";
            this.vRemiseMontant.Size = new System.Drawing.Size(242, 20);
            this.vRemiseMontant.TabIndex = 17;
            this.vRemiseMontant.Text = "Remise sur ensemble sur le montant";
            this.vTooltip1.SetToolTip(this.vRemiseMontant, "Remise sur ensemble sur le montant");
            this.vRemiseMontant.UseVisualStyleBackColor = true;
            this.vRemiseMontant.DataChanged += new System.EventHandler(this.vRemiseMontant_DataChanged);
            // 
            // vCheckRound
            // 
            this.vCheckRound.AutoSize = true;
            this.vCheckRound.BackColor = System.Drawing.Color.Transparent;
            this.vCheckRound.ImageFromIconPack = null;
            this.vCheckRound.Location = new System.Drawing.Point(4, 139);
            this.vCheckRound.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vCheckRound.Name = "vCheckRound";
            this.vCheckRound.Size = new System.Drawing.Size(196, 20);
            this.vCheckRound.TabIndex = 9;
            this.vCheckRound.Text = "A l\'euro supérieur (Obsolète)";
            this.vTooltip1.SetToolTip(this.vCheckRound, "Arrondir les remises à l\'euro supérieur ");
            this.vCheckRound.UseVisualStyleBackColor = true;
            // 
            // browsePromoUnite1
            // 
            this.browsePromoUnite1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.browsePromoUnite1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.browsePromoUnite1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.browsePromoUnite1.BClone = null;
            this.browsePromoUnite1.BCreer = this.vAjout;
            this.browsePromoUnite1.BModifier = null;
            this.browsePromoUnite1.BSelect = null;
            this.browsePromoUnite1.BSupprimer = this.vSuppimer;
            this.browsePromoUnite1.ColorDisable = System.Drawing.SystemColors.GrayText;
            this.browsePromoUnite1.ColorFondTotal = System.Drawing.SystemColors.Window;
            this.browsePromoUnite1.ColorGrille = System.Drawing.Color.LightGray;
            this.browsePromoUnite1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(249)))));
            this.browsePromoUnite1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
            this.browsePromoUnite1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
            this.browsePromoUnite1.ColorTotal = System.Drawing.SystemColors.WindowText;
            this.browsePromoUnite1.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bColumnHeader1});
            this.browsePromoUnite1.FenetrePop = false;
            this.browsePromoUnite1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.browsePromoUnite1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.browsePromoUnite1.isRGPD = false;
            this.browsePromoUnite1.Location = new System.Drawing.Point(0, 341);
            this.browsePromoUnite1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.browsePromoUnite1.Metro = false;
            this.browsePromoUnite1.Name = "browsePromoUnite1";
            this.browsePromoUnite1.SelectNiveauTree = 0;
            this.browsePromoUnite1.Size = new System.Drawing.Size(357, 337);
            this.browsePromoUnite1.TabIndex = 10;
            this.browsePromoUnite1.TailleHeader = 20;
            this.browsePromoUnite1.Tailleligne = 18;
            this.browsePromoUnite1.TailleSupHeader = 20;
            this.browsePromoUnite1.Text = "browsePromoUnite1";
            this.vTooltip1.SetToolTip(this.browsePromoUnite1, "");
            this.browsePromoUnite1.TreeColumn = null;
            this.browsePromoUnite1.TypeFormSaisie = "";
            this.browsePromoUnite1.EventCreation += new Listes.EventData(this.browsePromoUnite1_EventCreation);
            this.browsePromoUnite1.EventSuppression += new Listes.EventData(this.browsePromoUnite1_EventSuppression);
            this.browsePromoUnite1.SelectedIndexChanged += new Listes.BListView.PSelectedIndexChanged(this.browsePromoUnite1_SelectedIndexChanged);
            this.browsePromoUnite1.EvAvantSelectedIndexChanged += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.browsePromoUnite1_EvAvantSelectedIndexChanged);
            // 
            // bColumnHeader1
            // 
            this.bColumnHeader1.AutoTrie = false;
            this.bColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.bColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bColumnHeader1.IconPackImg = null;
            this.bColumnHeader1.ListView = this.browsePromoUnite1;
            this.bColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.Text = "Composants";
            this.bColumnHeader1.Width = 356;
            // 
            // vCheckSolde
            // 
            this.vCheckSolde.AutoSize = true;
            this.vCheckSolde.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckSolde.ImageFromIconPack = null;
            this.vCheckSolde.Location = new System.Drawing.Point(200, 111);
            this.vCheckSolde.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vCheckSolde.Name = "vCheckSolde";
            this.vCheckSolde.Size = new System.Drawing.Size(127, 20);
            this.vCheckSolde.TabIndex = 9;
            this.vCheckSolde.Text = "Ventes au rabais";
            this.vTooltip1.SetToolTip(this.vCheckSolde, "Tenir compte des ventes au rabais pour cette promotion");
            this.vCheckSolde.UseVisualStyleBackColor = true;
            // 
            // vCheckRFS
            // 
            this.vCheckRFS.AutoSize = true;
            this.vCheckRFS.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckRFS.ImageFromIconPack = null;
            this.vCheckRFS.Location = new System.Drawing.Point(4, 111);
            this.vCheckRFS.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vCheckRFS.Name = "vCheckRFS";
            this.vCheckRFS.Size = new System.Drawing.Size(143, 20);
            this.vCheckRFS.TabIndex = 8;
            this.vCheckRFS.Text = "Ventes sous-famille";
            this.vTooltip1.SetToolTip(this.vCheckRFS, "Autoriser les ventes sous-familles pour cette promotion");
            this.vCheckRFS.UseVisualStyleBackColor = true;
            // 
            // vIsNonLimite
            // 
            this.vIsNonLimite.AutoSize = true;
            this.vIsNonLimite.BackColor = System.Drawing.Color.Transparent;
            this.vIsNonLimite.ImageFromIconPack = null;
            this.vIsNonLimite.Location = new System.Drawing.Point(411, 9);
            this.vIsNonLimite.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vIsNonLimite.Name = "vIsNonLimite";
            this.vIsNonLimite.Size = new System.Drawing.Size(288, 20);
            this.vIsNonLimite.TabIndex = 8;
            this.vIsNonLimite.Text = "Prix identique pour les quantités supérieures";
            this.vTooltip1.SetToolTip(this.vIsNonLimite, "Les autres quantités sont au même prix");
            this.vIsNonLimite.UseVisualStyleBackColor = true;
            this.vIsNonLimite.CheckedChanged += new System.EventHandler(this.vIsNonLimite_CheckedChanged);
            // 
            // filtersControl1
            // 
            this.filtersControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filtersControl1.BackColor = System.Drawing.SystemColors.Control;
            this.filtersControl1.ExtractComponent = this.frontEndFilterComponent1;
            this.filtersControl1.Location = new System.Drawing.Point(4, 38);
            this.filtersControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.filtersControl1.MinimumSize = new System.Drawing.Size(676, 252);
            this.filtersControl1.Name = "filtersControl1";
            this.filtersControl1.QuarantaineDisabled = true;
            this.filtersControl1.Size = new System.Drawing.Size(717, 674);
            this.filtersControl1.TabIndex = 6;
            this.vTooltip1.SetToolTip(this.filtersControl1, "");
            // 
            // frontEndFilterComponent1
            // 
            this.frontEndFilterComponent1.IncludeQuarantineDatas = Filters.Extractor.Filters.QuarantineState.Actif;
            this.frontEndFilterComponent1.Name_OwnedFilter = "";
            this.frontEndFilterComponent1.No_OwnedFilter = "";
            this.frontEndFilterComponent1.XMLFilter = "";
            // 
            // vLabel3
            // 
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(4, 5);
            this.vLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(97, 26);
            this.vLabel3.TabIndex = 5;
            this.vLabel3.Text = "Quantité";
            this.vLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vTooltip1.SetToolTip(this.vLabel3, "Quantité");
            // 
            // vQte
            // 
            this.vQte.BackColor = System.Drawing.SystemColors.Window;
            this.vQte.Champs = "qte";
            this.vQte.FileSchema = this.filePromoUnite;
            this.vQte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vQte.Location = new System.Drawing.Point(109, 5);
            this.vQte.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vQte.Name = "vQte";
            this.vQte.Size = new System.Drawing.Size(77, 26);
            this.vQte.TabIndex = 4;
            this.vTooltip1.SetToolTip(this.vQte, "");
            // 
            // filePromoUnite
            // 
            this.filePromoUnite.Table = "promounite";
            // 
            // SaisiePormo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vSplitContainer1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SaisiePormo";
            this.Size = new System.Drawing.Size(1087, 713);
            this.vTooltip1.SetToolTip(this, "");
            this.vSplitContainer1.Panel1.ResumeLayout(false);
            this.vSplitContainer1.Panel1.PerformLayout();
            this.vSplitContainer1.Panel2.ResumeLayout(false);
            this.vSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).EndInit();
            this.vSplitContainer1.ResumeLayout(false);
            this.vPanel1.ResumeLayout(false);
            this.vPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Variables d'instances
        #region Accès aux données
        #endregion

        #region Components
        private LienSGBDM.UIs.FileSchema filePromoGroup;
        private LienSGBDM.UIs.SchemaTextBox vNom;
        private VegaControl.VTooltip vTooltip1;
        private VegaControl.VLabel vLabel1;
        private VegaControl.VSplitContainer vSplitContainer1;
        private VegaControl.VLabel vLabel2;
        private VegaControl.VLabel vLabel3;
        private LienSGBDM.UIs.SchemaNumericUpDown vQte;
        private LienSGBDM.UIs.FileSchema filePromoUnite;
        private ExtractionWindow.FiltersControl filtersControl1;
        private BrowsePromoUnite browsePromoUnite1;
        private VegaControl.VCheckBox vCheckSolde;
        private VegaControl.VCheckBox vCheckRFS;
        private Listes.BColumnHeader bColumnHeader1;
        private ExtractionWindow.FrontEndFilterComponent frontEndFilterComponent1;
        private VegaControl.Templates.VButtonTemplate vAjout;
        private VegaControl.Templates.VButtonTemplate vSuppimer;
        private VegaControl.VNumericUpDown vPourcentage;
        private VegaControl.VCheckBox vIsFixe;
        private VegaControl.VLabel vLabel4;
        private LienSGBDM.UIs.SchemaNumericUpDown vPvFixe;
        private VegaControl.VCheckBox vIsNonLimite;
        private VegaControl.VCheckBox vCheckDernier;
        private VegaControl.VCheckBox vCheckRound;
        private VegaControl.VLabel vLabel6;
        private VegaControl.VLabel vLabel5;
        private LienSGBDM.UIs.SchemaNumericUpDown vRemise;
        private VegaControl.VNumericUpDown vMontantBase;
        private VegaControl.VCheckBox vRemiseMontant;
        private VegaControl.VPanel vPanel1;
        private VegaControl.VCheckBox vCheckTousles;
        #endregion

        #endregion
    }
}
