/*
 * A WinForms editor for one bank account record that keeps its text boxes and a bank picker in
 * step with a MetierCompteBanque business object. CreationMetier or ModificationMetier sets
 * _MetierCompteBanque, and every other member reads or writes through that field, so it must be
 * assigned first. DataLoaded copies stored values into the controls. Each TextChanged handler
 * pushes edits back through a setter, PrepareData adds the picked bank number, and CheckData turns
 * validation error codes into feedback on the matching control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using LoadResources;
using TemplateObjet;
using TemplateRecord;

namespace BaseSetup
{
	public class ParamCompteBanqueModif : TemplateRecord.RecordMetier
	{
		/// <summary>
		/// Reads the live text box, so it reflects unsaved edits rather than the stored record.
		/// </summary>
		public string NomBanque { get { return vTextBoxRaisonSociale.Text; } }
		/// <summary>
		/// Yields null when the reference is not a string, even if a reference exists.
		/// </summary>
		public string NoBanque { get { return this._Reference as string; } }
		/// <summary>
		/// Shared by every override and handler below; null until CreationMetier or
		/// ModificationMetier runs.
		/// </summary>
		private piu_GestionStock.Metier.BaseSetup.MetierCompteBanque _MetierCompteBanque;

		// Required designer variable.
		private System.ComponentModel.IContainer components;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxRaisonSociale;
		private VegaControl.VLabel vLabelBanque;
        private LienSGBDM.UIs.SchemaTextBox vCodeBanque;
        private VegaControl.VLabel vLabelCP;
		private Browse.BrowseColumnHeader browseColumnHeaderMarque1;
		private Browse.BrowseColumnHeader browseColumnHeaderContact1;
		private VegaControl.VLabel vLabelEnseigne;
		private AvTextBox.AvRechFile avBanque;
	    private VegaControl.VGroupBox vGroupMain;
        private LienSGBDM.UIs.SchemaTextBox vDomiciliation;
        private VegaControl.VLabel vLabel1;
        private LienSGBDM.UIs.SchemaTextBox vCleRib;
        private LienSGBDM.UIs.SchemaTextBox vNumeroCompte;
        private LienSGBDM.UIs.SchemaTextBox vCodeGuichet;
        private VegaControl.VLabel vLabel4;
        private VegaControl.VLabel vLabel3;
        private VegaControl.VLabel vLabel2;


        public ParamCompteBanqueModif()
		{
			// Requis pour la prise en charge du Concepteur Windows Forms
			InitializeComponent();
		}

		protected override string GetSQLTableName()
		{
			return "comptebanque";
		}

		protected override string GetTitleOnCreate()
		{
			return LoadResources.LoadPack.Translate(("Création d'un compte bancaire"));
		}

		protected override string GetTitleOnUpdate()
		{
			return LoadResources.LoadPack.Translate(("Modification d'un compte bancaire"));
		}

		protected override RepMetier.CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
		{
			// Loads the existing account using the reference converted to text as its key.
			this._MetierCompteBanque =
				piu_GestionStock.Metier.BaseSetup.MetierCompteBanque.LoadFromCompteBanque(
						new LienSGBDM.ContexteFrontEnd(LoadingTraitment),
						Convert.ToString(this._Reference)
				);

			return this._MetierCompteBanque;
		}

		protected override RepMetier.CMetier CreationMetier()
		{
			// A fresh, empty business object for the create path; nothing is loaded from the
			// database.
			this._MetierCompteBanque =
                new piu_GestionStock.Metier.BaseSetup.MetierCompteBanque();

			return this._MetierCompteBanque;
		}

		protected override void PrepareData()
		{
			base.PrepareData ();
            // Only a positive picker number is copied; otherwise the business object keeps the
            // bank number it already had.
            if (this.avBanque.ChoixNo > 0)
				this._MetierCompteBanque.SetCompteBanqueNoBanque(
                this.avBanque.ChoixNo);
		}

		protected override void DataLoaded(object LoadedData)
		{
            // The group title becomes "Compte bancaire" followed by the account name.
            this.vGroupMain.Text = this.vGroupMain.Text + " " + this._MetierCompteBanque.GetCompteBanqueNom();

            // Setting Text raises the TextChanged handlers below, so each loaded value is also
            // written back into the business object.
            vTextBoxRaisonSociale.Text = this._MetierCompteBanque.GetCompteBanqueNom();
            vDomiciliation.Text = this._MetierCompteBanque.GetCompteBanqueDomiciliation();
            vCodeBanque.Text = this._MetierCompteBanque.GetCompteBanqueCodeBanque();
            vCodeGuichet.Text = this._MetierCompteBanque.GetCompteBanqueCodeGuichet();
            vNumeroCompte.Text = this._MetierCompteBanque.GetCompteBanqueNumeroCompte();
            vCleRib.Text = this._MetierCompteBanque.GetCompteBanqueCleRib();
            // The picker takes a long, so the stored bank number is cast before it is assigned.
            avBanque.NextGenChoix = (long)this._MetierCompteBanque.GetCompteBanqueNoBanque();
		}

		protected override bool CheckData()
		{
			// The business object runs the validation and calls this delegate for each error it
			// reports. Error code 1 marks the name box, and code 2 makes the bank picker require
			// an existing entry. Any other code gets no visual feedback here.
			return this._MetierCompteBanque.CheckData(
				new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)),
				delegate(object sender, RepMetier.CMetier.CheckDataEventArgs e)
				{
					switch (e.Erreur)
					{
						case 1 : // champ nom, élément 1
							new AvForm.VCtrlHotSpot(vTextBoxRaisonSociale, 150994945);
							break;
						case 2 // élément 2
							: this.avBanque.CheckMustExist(true);
							break;
					}
				}
			);
		}

        /// <summary>
        /// This handler and the five after it keep the business object in step with each keystroke,
        /// so PrepareData and CheckData see current values.
        /// </summary>
        private void vTextBoxRaisonSociale_TextChanged(object sender, System.EventArgs e)
        {
            this._MetierCompteBanque.SetCompteBanqueNom(this.vTextBoxRaisonSociale.Text);
        }

        private void vDomiciliation_TextChanged(object sender, System.EventArgs e)
        {
            this._MetierCompteBanque.SetCompteBanqueDomiciliation(this.vDomiciliation.Text);
        }

        private void vCodeBanque_TextChanged(object sender, System.EventArgs e)
        {
            this._MetierCompteBanque.SetCompteBanqueCodeBanque(this.vCodeBanque.Text);
        }

        private void vCodeGuichet_TextChanged(object sender, System.EventArgs e)
        {
            this._MetierCompteBanque.SetCompteBanqueCodeGuichet(this.vCodeGuichet.Text);
        }

        private void vNumeroCompte_TextChanged(object sender, System.EventArgs e)
        {
            this._MetierCompteBanque.SetCompteBanqueNumeroCompte(this.vNumeroCompte.Text);
        }

        private void vCleRib_TextChanged(object sender, System.EventArgs e)
        {
            this._MetierCompteBanque.SetCompteBanqueCleRib(this.vCleRib.Text);
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
            this.vLabelBanque = new VegaControl.VLabel();
            this.vCodeBanque = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelCP = new VegaControl.VLabel();
            this.vTextBoxRaisonSociale = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelEnseigne = new VegaControl.VLabel();
            this.browseColumnHeaderMarque1 = new Browse.BrowseColumnHeader();
            this.browseColumnHeaderContact1 = new Browse.BrowseColumnHeader();
            this.avBanque = new AvTextBox.AvRechFile();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vCleRib = new LienSGBDM.UIs.SchemaTextBox();
            this.vNumeroCompte = new LienSGBDM.UIs.SchemaTextBox();
            this.vCodeGuichet = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel4 = new VegaControl.VLabel();
            this.vLabel3 = new VegaControl.VLabel();
            this.vLabel2 = new VegaControl.VLabel();
            this.vDomiciliation = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel1 = new VegaControl.VLabel();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLabelBanque
            // 
            this.vLabelBanque.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelBanque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelBanque.Location = new System.Drawing.Point(6, 161);
            this.vLabelBanque.Name = "vLabelBanque";
            this.vLabelBanque.Size = new System.Drawing.Size(77, 21);
            this.vLabelBanque.TabIndex = 12;
            this.vLabelBanque.Text = "Ban&que";
            this.vLabelBanque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vCodeBanque
            // 
            this.vCodeBanque.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Schema;
            this.vCodeBanque.Champs = "codebanque";
            this.vCodeBanque.FileSchema = this.TableSchema;
            this.vCodeBanque.ForceColor = false;
            this.vCodeBanque.Location = new System.Drawing.Point(6, 107);
            this.vCodeBanque.Name = "vCodeBanque";
            this.vCodeBanque.Size = new System.Drawing.Size(71, 20);
            this.vCodeBanque.SupportTransparency = false;
            this.vCodeBanque.TabIndex = 5;
            this.vCodeBanque.TextInterieur = "";
            this.vCodeBanque.TextChanged += new System.EventHandler(this.vCodeBanque_TextChanged);
            // 
            // vLabelCP
            // 
            this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCP.Location = new System.Drawing.Point(6, 79);
            this.vLabelCP.Name = "vLabelCP";
            this.vLabelCP.Size = new System.Drawing.Size(77, 16);
            this.vLabelCP.TabIndex = 4;
            this.vLabelCP.Text = "Code &Banque";
            this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vTextBoxRaisonSociale
            // 
            this.vTextBoxRaisonSociale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxRaisonSociale.Champs = "nom";
            this.vTextBoxRaisonSociale.FileSchema = this.TableSchema;
            this.vTextBoxRaisonSociale.ForceColor = false;
            this.vTextBoxRaisonSociale.Location = new System.Drawing.Point(103, 19);
            this.vTextBoxRaisonSociale.Name = "vTextBoxRaisonSociale";
            this.vTextBoxRaisonSociale.Size = new System.Drawing.Size(293, 20);
            this.vTextBoxRaisonSociale.SupportTransparency = false;
            this.vTextBoxRaisonSociale.TabIndex = 1;
            this.vTextBoxRaisonSociale.TextInterieur = "";
            this.vTextBoxRaisonSociale.TextChanged += new System.EventHandler(this.vTextBoxRaisonSociale_TextChanged);
            // 
            // vLabelEnseigne
            // 
            this.vLabelEnseigne.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEnseigne.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEnseigne.Location = new System.Drawing.Point(6, 20);
            this.vLabelEnseigne.Name = "vLabelEnseigne";
            this.vLabelEnseigne.Size = new System.Drawing.Size(71, 16);
            this.vLabelEnseigne.TabIndex = 0;
            this.vLabelEnseigne.Text = "&Nom";
            this.vLabelEnseigne.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // browseColumnHeaderMarque1
            // 
            this.browseColumnHeaderMarque1.AutoGt = true;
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
            this.browseColumnHeaderContact1.AutoGt = true;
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
            // avBanque
            // 
            this.avBanque.BackColor = System.Drawing.SystemColors.Control;
            this.avBanque.FormSize = new System.Drawing.Size(0, 0);
            this.avBanque.IgnoreRef = "";
            this.avBanque.Location = new System.Drawing.Point(103, 161);
            this.avBanque.MaxLength = 32767;
            this.avBanque.Name = "avBanque";
            this.avBanque.Size = new System.Drawing.Size(293, 23);
            this.avBanque.TabIndex = 13;
            this.avBanque.TableToUse = AvTextBox.AvRechFile.table.banque;
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vCleRib);
            this.vGroupMain.Controls.Add(this.vNumeroCompte);
            this.vGroupMain.Controls.Add(this.vCodeGuichet);
            this.vGroupMain.Controls.Add(this.vLabel4);
            this.vGroupMain.Controls.Add(this.vLabel3);
            this.vGroupMain.Controls.Add(this.vLabel2);
            this.vGroupMain.Controls.Add(this.vDomiciliation);
            this.vGroupMain.Controls.Add(this.vLabel1);
            this.vGroupMain.Controls.Add(this.avBanque);
            this.vGroupMain.Controls.Add(this.vLabelBanque);
            this.vGroupMain.Controls.Add(this.vCodeBanque);
            this.vGroupMain.Controls.Add(this.vLabelCP);
            this.vGroupMain.Controls.Add(this.vTextBoxRaisonSociale);
            this.vGroupMain.Controls.Add(this.vLabelEnseigne);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(402, 194);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Compte bancaire";
            // 
            // vCleRib
            // 
            this.vCleRib.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Schema;
            this.vCleRib.Champs = "clerib";
            this.vCleRib.FileSchema = this.TableSchema;
            this.vCleRib.ForceColor = false;
            this.vCleRib.Location = new System.Drawing.Point(353, 107);
            this.vCleRib.Name = "vCleRib";
            this.vCleRib.Size = new System.Drawing.Size(43, 20);
            this.vCleRib.SupportTransparency = false;
            this.vCleRib.TabIndex = 11;
            this.vCleRib.TextInterieur = "";
            this.vCleRib.TextChanged += new System.EventHandler(this.vCleRib_TextChanged);
            // 
            // vNumeroCompte
            // 
            this.vNumeroCompte.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Schema;
            this.vNumeroCompte.Champs = "numerocompte";
            this.vNumeroCompte.FileSchema = this.TableSchema;
            this.vNumeroCompte.ForceColor = false;
            this.vNumeroCompte.Location = new System.Drawing.Point(164, 107);
            this.vNumeroCompte.Name = "vNumeroCompte";
            this.vNumeroCompte.Size = new System.Drawing.Size(183, 20);
            this.vNumeroCompte.SupportTransparency = false;
            this.vNumeroCompte.TabIndex = 9;
            this.vNumeroCompte.TextInterieur = "";
            this.vNumeroCompte.TextChanged += new System.EventHandler(this.vNumeroCompte_TextChanged);
            // 
            // vCodeGuichet
            // 
            this.vCodeGuichet.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Schema;
            this.vCodeGuichet.Champs = "codeguichet";
            this.vCodeGuichet.FileSchema = this.TableSchema;
            this.vCodeGuichet.ForceColor = false;
            this.vCodeGuichet.Location = new System.Drawing.Point(84, 107);
            this.vCodeGuichet.Name = "vCodeGuichet";
            this.vCodeGuichet.Size = new System.Drawing.Size(74, 20);
            this.vCodeGuichet.SupportTransparency = false;
            this.vCodeGuichet.TabIndex = 7;
            this.vCodeGuichet.TextInterieur = "";
            this.vCodeGuichet.TextChanged += new System.EventHandler(this.vCodeGuichet_TextChanged);
            // 
            // vLabel4
            // 
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(353, 79);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(43, 16);
            this.vLabel4.TabIndex = 10;
            this.vLabel4.Text = "Clé &Rib";
            this.vLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel3
            // 
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(161, 79);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(114, 16);
            this.vLabel3.TabIndex = 8;
            this.vLabel3.Text = "&Numéro de compte";
            this.vLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel2
            // 
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(81, 79);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(72, 16);
            this.vLabel2.TabIndex = 6;
            this.vLabel2.Text = "Code &guichet";
            this.vLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vDomiciliation
            // 
            this.vDomiciliation.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Schema;
            this.vDomiciliation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vDomiciliation.Champs = "domiciliation";
            this.vDomiciliation.FileSchema = this.TableSchema;
            this.vDomiciliation.ForceColor = false;
            this.vDomiciliation.Location = new System.Drawing.Point(103, 45);
            this.vDomiciliation.Name = "vDomiciliation";
            this.vDomiciliation.Size = new System.Drawing.Size(293, 20);
            this.vDomiciliation.SupportTransparency = false;
            this.vDomiciliation.TabIndex = 3;
            this.vDomiciliation.TextInterieur = "";
            this.vDomiciliation.TextChanged += new System.EventHandler(this.vDomiciliation_TextChanged);
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 45);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(91, 20);
            this.vLabel1.TabIndex = 2;
            this.vLabel1.Text = "&Domicilliation";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParamCompteBanqueModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vGroupMain);
            this.MinimumSize = new System.Drawing.Size(332, 194);
            this.Name = "ParamCompteBanqueModif";
            this.Size = new System.Drawing.Size(402, 194);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
