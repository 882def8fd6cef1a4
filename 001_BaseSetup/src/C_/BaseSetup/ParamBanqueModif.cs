/*
 * Edits one row of the "banque" table: a name, three address lines, a postal code, a city and a
 * country picker. The base class chooses between creating and updating. CreationMetier builds an
 * empty MetierBanque, while ModificationMetier loads one by the record reference and DataLoaded
 * copies its values into the controls. After that, each text box's TextChanged handler writes into
 * the shared _MetierBanque, the country number is copied only in PrepareData, and CheckData maps
 * the business object's validation error codes to on-screen cues.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Browse;
using TemplateObjet;
using AvForm;
using LienSGBDM;
using RepGestionBase;
using RepMetier;
using TemplateRecord;
using RepGestionSQL;
using LoadResources;
using AvTextBox;
using Parametre;

using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
	public class ParamBanqueModif : RecordMetier
	{
	    /// <summary>
	    /// Set by CreationMetier or ModificationMetier; the TextChanged handlers, PrepareData and
	    /// CheckData all assume it is already set.
	    /// </summary>
	    private MetierBanque _MetierBanque;
	    private System.ComponentModel.IContainer components;
	    private LienSGBDM.UIs.SchemaTextBox vTextBoxRaisonSociale;
	    private VegaControl.VLabel vLabelPays;
	    private LienSGBDM.UIs.SchemaTextBox vTextBoxVille;
	    private LienSGBDM.UIs.SchemaTextBox vTextBoxCP;
	    private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr3;
	    private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr2;
	    private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr1;
	    private VegaControl.VLabel vLabelVille;
	    private VegaControl.VLabel vLabelCP;
	    private VegaControl.VLabel vLabelAdresse;
	    private Browse.BrowseColumnHeader browseColumnHeaderMarque1;
	    private Browse.BrowseColumnHeader browseColumnHeaderContact1;
	    private VegaControl.VLabel vLabelEnseigne;
	    private AvTextBox.AvRechFile avPays1;
	    private VegaControl.VGroupBox vGroupMain;	
		
		public string NomBanque
	    {
	        get
	        {
	            return vTextBoxRaisonSociale.Text;
	        }
	    }
	    
	    public string NoBanque
	    {
	        get
	        {
	            // Yields null when the base class reference is not a string, whereas
	            // ModificationMetier converts it with Convert.ToString.
	            return _Reference as string;
	        }
	    }

		public ParamBanqueModif() : base()
		{
			//
            // Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        protected override string GetSQLTableName()
        {
            return "banque";
        }

	    protected override string GetTitleOnCreate()
	    {
	        return LoadPack.Translate ("Création d'une banque");
	    }
	    
	    protected override string GetTitleOnUpdate() 
	    {
	        return LoadPack.Translate("Modification d'une banque");
	    }
        
	    protected override void OnOpeningCreation()
	    {
	        base.OnOpeningCreation();
	        
	        // A new bank starts with the current user's default country preselected.
	        avPays1.Choix = CurrentUser.Params.LocalComportement.PaysDefaut;
	    }
        
        protected override CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
        {
            _MetierBanque = MetierBanque.LoadFromBanque(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
            
            return _MetierBanque;
        }

	    protected override CMetier CreationMetier()
        {
            _MetierBanque = new MetierBanque();
            return _MetierBanque;
        }

        /// <summary>
        /// Country is the only field with no TextChanged binding, so its number is copied into the
        /// business object here, after the base preparation.
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();
            
            // IG -> Metier
            _MetierBanque.SetBanqueNoPays (avPays1.ChoixNo);
        }
        
        /// <summary>
        /// Each Text assignment below raises the matching TextChanged handler, which writes the
        /// same value back into _MetierBanque. The group title gets the name appended: "Coordonnées
        /// de la banque" becomes that text, a space, then the name.
        /// </summary>
        protected override void DataLoaded(object LoadedData)
        {
            // Mise à jour du titre
            vGroupMain.Text += " " + _MetierBanque.GetBanqueNom();
            
            // Metier -> IG
            vTextBoxRaisonSociale.Text = _MetierBanque.GetBanqueNom();
            
            vTextBoxAdr1.Text = _MetierBanque.GetBanqueAdresse1();
            vTextBoxAdr2.Text = _MetierBanque.GetBanqueAdresse2();
            vTextBoxAdr3.Text = _MetierBanque.GetBanqueAdresse3();
            
            vTextBoxCP.Text = _MetierBanque.GetBanqueCodePostal();
            vTextBoxVille.Text = _MetierBanque.GetBanqueVille();
            
            avPays1.ChoixNo = _MetierBanque.GetBanqueNoPays();
        }

        protected override bool CheckData()
        {
            return _MetierBanque.CheckData(
                    new ContexteFrontEnd(new ProgressTraitment(null, null, null)),
                    new EventHandler<CMetier.CheckDataEventArgs>((object sender, CMetier.CheckDataEventArgs e) => {
                        // Error 1 puts a hotspot on the name box, and error 2 makes the country
                        // picker check that its choice exists; other codes get no visual cue.
                        switch (e.Erreur)
                        {
                        case 1:
                            new VCtrlHotSpot(vTextBoxRaisonSociale, 150994945);
                            return;
                        case 2:
                            avPays1.CheckMustExist(true);
                            return;
                        }
                    }));
        }
	    
	    
        // ------------------------------------------------------
        // gestion de l'enseigne
        // ------------------------------------------------------
        private void vTextBoxRaisonSociale_TextChanged(object sender, System.EventArgs e)
        {
            // This handler and those below copy one control's text into the business object on
            // every change, keeping the object in step with the screen.
            _MetierBanque.SetBanqueNom (vTextBoxRaisonSociale.Text);
        }
	    
        // ------------------------------------------------------
        // gestion adresse
        // ------------------------------------------------------ 
	    
        private void vTextBoxAdr1_TextChanged(object sender, System.EventArgs e)
        {
            _MetierBanque.SetBanqueAdresse1 (vTextBoxAdr1.Text);
        }


        private void vTextBoxAdr2_TextChanged(object sender, System.EventArgs e)
        {
            _MetierBanque.SetBanqueAdresse2 (vTextBoxAdr2.Text);
        }


        private void vTextBoxAdr3_TextChanged(object sender, System.EventArgs e)
        {
            _MetierBanque.SetBanqueAdresse3 (vTextBoxAdr3.Text);
        }

        private void vTextBoxCP_TextChanged(object sender, System.EventArgs e)
        {
            _MetierBanque.SetBanqueCodePostal (vTextBoxCP.Text);
        }

        private void vTextBoxVille_TextChanged(object sender, System.EventArgs e)
        {
            _MetierBanque.SetBanqueVille (vTextBoxVille.Text);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base class is
			// disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Designer Code

        /// <summary>
        /// Each SchemaTextBox names its column in Champs and shares the base class TableSchema; the
        /// city box displays in upper case.
        /// </summary>
        void InitializeComponent()
	    {
	        this.vTextBoxRaisonSociale = new LienSGBDM.UIs.SchemaTextBox();
	        this.vLabelPays = new VegaControl.VLabel();
	        this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
	        this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
	        this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
	        this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
	        this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
	        this.vLabelVille = new VegaControl.VLabel();
	        this.vLabelCP = new VegaControl.VLabel();
	        this.vLabelAdresse = new VegaControl.VLabel();
	        this.vLabelEnseigne = new VegaControl.VLabel();
	        this.browseColumnHeaderMarque1 = new Browse.BrowseColumnHeader();
	        this.browseColumnHeaderContact1 = new Browse.BrowseColumnHeader();
	        this.avPays1 = new AvTextBox.AvRechFile();
	        this.vGroupMain = new VegaControl.VGroupBox();
	        this.vGroupMain.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // vTextBoxRaisonSociale
	        // 
	        this.vTextBoxRaisonSociale.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right;
	        this.vTextBoxRaisonSociale.Champs = "nom";
	        this.vTextBoxRaisonSociale.FileSchema = this.TableSchema;
	        this.vTextBoxRaisonSociale.ForceColor = false;
	        this.vTextBoxRaisonSociale.Location = new System.Drawing.Point(84, 19);
	        this.vTextBoxRaisonSociale.Name = "vTextBoxRaisonSociale";
	        this.vTextBoxRaisonSociale.Size = new System.Drawing.Size(241, 20);
	        this.vTextBoxRaisonSociale.SupportTransparency = false;
	        this.vTextBoxRaisonSociale.TabIndex = 1;
	        this.vTextBoxRaisonSociale.TextInterieur = "";
	        this.vTextBoxRaisonSociale.TextChanged += new System.EventHandler(this.vTextBoxRaisonSociale_TextChanged);
	        // 
	        // vLabelPays
	        // 
	        this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
	        this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.vLabelPays.Location = new System.Drawing.Point(6, 161);
	        this.vLabelPays.Name = "vLabelPays";
	        this.vLabelPays.Size = new System.Drawing.Size(40, 16);
	        this.vLabelPays.TabIndex = 10;
	        this.vLabelPays.Text = "Pa&ys";
	        this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
	        // 
	        // vTextBoxVille
	        // 
	        this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
	        this.vTextBoxVille.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right;
	        this.vTextBoxVille.Champs = "ville";
	        this.vTextBoxVille.FileSchema = this.TableSchema;
	        this.vTextBoxVille.ForceColor = false;
	        this.vTextBoxVille.Location = new System.Drawing.Point(214, 135);
	        this.vTextBoxVille.Name = "vTextBoxVille";
	        this.vTextBoxVille.Size = new System.Drawing.Size(111, 20);
	        this.vTextBoxVille.SupportTransparency = false;
	        this.vTextBoxVille.TabIndex = 9;
	        this.vTextBoxVille.TextInterieur = "";
	        this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
	        // 
	        // vTextBoxCP
	        // 
	        this.vTextBoxCP.Champs = "code_postal";
	        this.vTextBoxCP.FileSchema = this.TableSchema;
	        this.vTextBoxCP.ForceColor = false;
	        this.vTextBoxCP.Location = new System.Drawing.Point(84, 135);
	        this.vTextBoxCP.Name = "vTextBoxCP";
	        this.vTextBoxCP.Size = new System.Drawing.Size(74, 20);
	        this.vTextBoxCP.SupportTransparency = false;
	        this.vTextBoxCP.TabIndex = 7;
	        this.vTextBoxCP.TextInterieur = "";
	        this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
	        // 
	        // vTextBoxAdr3
	        // 
	        this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
	        this.vTextBoxAdr3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right;
	        this.vTextBoxAdr3.Champs = "adresse3";
	        this.vTextBoxAdr3.FileSchema = this.TableSchema;
	        this.vTextBoxAdr3.ForceColor = false;
	        this.vTextBoxAdr3.Location = new System.Drawing.Point(9, 109);
	        this.vTextBoxAdr3.Name = "vTextBoxAdr3";
	        this.vTextBoxAdr3.Size = new System.Drawing.Size(316, 20);
	        this.vTextBoxAdr3.SupportTransparency = false;
	        this.vTextBoxAdr3.TabIndex = 5;
	        this.vTextBoxAdr3.TextInterieur = "";
	        this.vTextBoxAdr3.TextChanged += new System.EventHandler(this.vTextBoxAdr3_TextChanged);
	        //  
	        // vTextBoxAdr2
	        // 
	        this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
	        this.vTextBoxAdr2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right;
	        this.vTextBoxAdr2.Champs = "adresse2";
	        this.vTextBoxAdr2.FileSchema = this.TableSchema;
	        this.vTextBoxAdr2.ForceColor = false;
	        this.vTextBoxAdr2.Location = new System.Drawing.Point(9, 85);
	        this.vTextBoxAdr2.Name = "vTextBoxAdr2";
	        this.vTextBoxAdr2.Size = new System.Drawing.Size(316, 20);
	        this.vTextBoxAdr2.SupportTransparency = false;
	        this.vTextBoxAdr2.TabIndex = 4;
	        this.vTextBoxAdr2.TextInterieur = "";
	        this.vTextBoxAdr2.TextChanged += new System.EventHandler(this.vTextBoxAdr2_TextChanged);
	        //  
	        // vTextBoxAdr1
	        // 
	        this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
	        this.vTextBoxAdr1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right;
	        this.vTextBoxAdr1.Champs = "adresse1";
	        this.vTextBoxAdr1.FileSchema = this.TableSchema;
	        this.vTextBoxAdr1.ForceColor = false;
	        this.vTextBoxAdr1.Location = new System.Drawing.Point(9, 61);
	        this.vTextBoxAdr1.Name = "vTextBoxAdr1";
	        this.vTextBoxAdr1.Size = new System.Drawing.Size(316, 20);
	        this.vTextBoxAdr1.SupportTransparency = false;
	        this.vTextBoxAdr1.TabIndex = 3;
	        this.vTextBoxAdr1.TextInterieur = "";
	        this.vTextBoxAdr1.TextChanged += new System.EventHandler(this.vTextBoxAdr1_TextChanged);
	        // 
	        // vLabelVille
	        // 
	        this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
	        this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.vLabelVille.Location = new System.Drawing.Point(176, 136);
	        this.vLabelVille.Name = "vLabelVille";
	        this.vLabelVille.Size = new System.Drawing.Size(32, 16);
	        this.vLabelVille.TabIndex = 8;
	        this.vLabelVille.Text = "Vi&lle";
	        this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
	        // 
	        // vLabelCP
	        // 
	        this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
	        this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.vLabelCP.Location = new System.Drawing.Point(6, 136);
	        this.vLabelCP.Name = "vLabelCP";
	        this.vLabelCP.Size = new System.Drawing.Size(72, 16);
	        this.vLabelCP.TabIndex = 6;
	        this.vLabelCP.Text = "&Code postal";
	        this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
	        // 
	        // vLabelAdresse
	        // 
	        this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
	        this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.vLabelAdresse.Location = new System.Drawing.Point(6, 42);
	        this.vLabelAdresse.Name = "vLabelAdresse";
	        this.vLabelAdresse.Size = new System.Drawing.Size(100, 16);
	        this.vLabelAdresse.TabIndex = 2;
	        this.vLabelAdresse.Text = "A&dresse";
	        this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
	        // 
	        // vLabelEnseigne
	        // 
	        this.vLabelEnseigne.BackColor = System.Drawing.SystemColors.Control;
	        this.vLabelEnseigne.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.vLabelEnseigne.Location = new System.Drawing.Point(6, 20);
	        this.vLabelEnseigne.Name = "vLabelEnseigne";
	        this.vLabelEnseigne.Size = new System.Drawing.Size(71, 16);
	        this.vLabelEnseigne.TabIndex = 0;
	        this.vLabelEnseigne.Text = "&Enseigne";
	        this.vLabelEnseigne.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
	        // 
	        // browseColumnHeaderMarque1
	        // 
	        this.browseColumnHeaderMarque1.ChampSQL = "nom";
	        this.browseColumnHeaderMarque1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
	        this.browseColumnHeaderMarque1.ColForeColor = System.Drawing.SystemColors.WindowText;
	        this.browseColumnHeaderMarque1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
	        this.browseColumnHeaderMarque1.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.browseColumnHeaderMarque1.IconPackImg = null;
	        this.browseColumnHeaderMarque1.ImageIndex = 1;
	        this.browseColumnHeaderMarque1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
	        this.browseColumnHeaderMarque1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.browseColumnHeaderMarque1.Width = 140;
	        // 
	        // browseColumnHeaderContact1
	        // 
	        this.browseColumnHeaderContact1.ChampSQL = "nom";
	        this.browseColumnHeaderContact1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
	        this.browseColumnHeaderContact1.ColForeColor = System.Drawing.SystemColors.WindowText;
	        this.browseColumnHeaderContact1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
	        this.browseColumnHeaderContact1.ForeColor = System.Drawing.SystemColors.WindowText;
	        this.browseColumnHeaderContact1.IconPackImg = null;
	        this.browseColumnHeaderContact1.ImageIndex = 1;
	        this.browseColumnHeaderContact1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
	        this.browseColumnHeaderContact1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.browseColumnHeaderContact1.Width = 140;
	        // 
	        // avPays1
	        // 
	        this.avPays1.BackColor = System.Drawing.SystemColors.Control;
	        this.avPays1.FormSize = new System.Drawing.Size(0, 0);
	        this.avPays1.IgnoreRef = "";
	        this.avPays1.Location = new System.Drawing.Point(84, 161);
	        this.avPays1.Name = "avPays1";
	        this.avPays1.Size = new System.Drawing.Size(241, 21);
	        this.avPays1.TabIndex = 11;
	        this.avPays1.TableToUse = AvTextBox.AvRechFile.table.aPays;
	        // 
	        // vGroupMain
	        // 
	        this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
	        this.vGroupMain.Controls.Add(this.avPays1);
	        this.vGroupMain.Controls.Add(this.vLabelPays);
	        this.vGroupMain.Controls.Add(this.vTextBoxVille);
	        this.vGroupMain.Controls.Add(this.vTextBoxCP);
	        this.vGroupMain.Controls.Add(this.vTextBoxAdr3);
	        this.vGroupMain.Controls.Add(this.vTextBoxAdr2);
	        this.vGroupMain.Controls.Add(this.vTextBoxAdr1);
	        this.vGroupMain.Controls.Add(this.vLabelVille);
	        this.vGroupMain.Controls.Add(this.vLabelCP);
	        this.vGroupMain.Controls.Add(this.vLabelAdresse);
	        this.vGroupMain.Controls.Add(this.vTextBoxRaisonSociale);
	        this.vGroupMain.Controls.Add(this.vLabelEnseigne);
	        this.vGroupMain.Location = new System.Drawing.Point(0, 0);
	        this.vGroupMain.Name = "vGroupMain";
	        this.vGroupMain.Size = new System.Drawing.Size(331, 193);
	        this.vGroupMain.TabIndex = 0;
	        this.vGroupMain.TabStop = false;
	        this.vGroupMain.Text = "Coordonnées de la banque";
	        // 
	        // ParamBanqueModif
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.BackColor = System.Drawing.SystemColors.Control;
	        this.Controls.Add(this.vGroupMain);
	        this.MinimumSize = new System.Drawing.Size(332, 194);
	        this.Name = "ParamBanqueModif";
	        this.Size = new System.Drawing.Size(332, 194);
	        this.vGroupMain.ResumeLayout(false);
	        this.vGroupMain.PerformLayout();
	        this.ResumeLayout(false);
	    }

        #endregion
	}
}
