/*
 * Edits one row of the "vendeur" table through a form of designer-built controls, each bound by
 * its Champs value to a field of that table. Each control's change handler pushes the edited value
 * into the MetierVendeur object held in _MetierVendeur, which the CreationMetier and
 * ModificationMetier overrides supply. DataLoaded fills the controls from that object, PrepareData
 * copies the country and store lookups into it, and CheckData runs its validation and marks the
 * faulty controls. When a new seller is created, a background Traitment computes the next seller
 * code and shows it once it finishes.
 */
using AvForm;
using AvTextBox;
using DesignProgress;
using LienSGBDM;
using logger;
using LoadResources;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LienSGBDM.UIs;
using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de ParamVendeurModif.
	/// </summary>
	public class ParamVendeursModif : TemplateRecord.RecordMetier
	{
		#region Code généré par le Concepteur de composants

		private VegaControl.VGroupBox vGroupMain;
		private VegaControl.VLabel vLabelPays;
		private SchemaTextBox vTextBoxVille;
		private SchemaTextBox vTextBoxCP;
		private SchemaTextBox vTextBoxAdr3;
		private SchemaTextBox vTextBoxAdr2;
		private SchemaTextBox vTextBoxAdr1;
		private SchemaTextBox vTextBoxNom;
		private VegaControl.VLabel vLabelVille;
		private VegaControl.VLabel vLabelCP;
		private VegaControl.VLabel vLabelAdresse;
		private VegaControl.VLabel vLabelNom;
		private SchemaTextBox vTextBoxPrenom;
		private VegaControl.VLabel vLabelPrenom;
		private VegaControl.VGroupBox vGroupBoxTels;
		private VegaControl.VLabel vLabelTelPortable;
		private VegaControl.VLabel vLabelEmail;
		private VegaControl.VGroupBox vGroupBox1;
		private SchemaTextBox vTextBoxInfos;
		private AvRechFile avSimpleMag1;
		private SchemaNumericUpDown vNumericUpDownCodeVendeur;
		private VegaControl.VGroupBox vGroupBoxCoordVend;
		private VegaControl.VCheckBox vCheckBoxMagLink;
		private VegaControl.VLabel vLabelTelBureau;
		private AvRechFile avPays1;
		private AvPhone avPhoneTelPortable;
		private AvPhone avPhoneTelBureau;
		private SchemaTextBox vTextBoxEmail;
		private VegaControl.VCheckBox vCheckActif;

		#endregion

        public ParamVendeursModif()
            : base()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Form
            //
            InitializeComponent();

            // The store lookup starts disabled and is enabled only while the store-link checkbox
            // is checked.
            avSimpleMag1.Enabled = false;
        }

        protected override string GetSQLTableName() { return "vendeur"; }
        protected override string GetTitleOnCreate() { return LoadPack.Translate("Création d'un vendeur"); }
        protected override string GetTitleOnUpdate() { return LoadPack.Translate("Mise à jour d'un vendeur"); }

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne pas modifier
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vCheckActif = new VegaControl.VCheckBox();
            this.avSimpleMag1 = new AvTextBox.AvRechFile();
            this.vCheckBoxMagLink = new VegaControl.VCheckBox();
            this.vNumericUpDownCodeVendeur = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelPays = new VegaControl.VLabel();
            this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxNom = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelVille = new VegaControl.VLabel();
            this.vLabelCP = new VegaControl.VLabel();
            this.vLabelAdresse = new VegaControl.VLabel();
            this.vLabelNom = new VegaControl.VLabel();
            this.vTextBoxPrenom = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelPrenom = new VegaControl.VLabel();
            this.vGroupBoxTels = new VegaControl.VGroupBox();
            this.avPhoneTelPortable = new AvTextBox.AvPhone();
            this.avPhoneTelBureau = new AvTextBox.AvPhone();
            this.vLabelTelPortable = new VegaControl.VLabel();
            this.vLabelEmail = new VegaControl.VLabel();
            this.vTextBoxEmail = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelTelBureau = new VegaControl.VLabel();
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vTextBoxInfos = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupBoxCoordVend = new VegaControl.VGroupBox();
            this.avPays1 = new AvTextBox.AvRechFile();
            this.vGroupMain.SuspendLayout();
            this.vGroupBoxTels.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.vGroupBoxCoordVend.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vCheckActif);
            this.vGroupMain.Controls.Add(this.avSimpleMag1);
            this.vGroupMain.Controls.Add(this.vCheckBoxMagLink);
            this.vGroupMain.Controls.Add(this.vNumericUpDownCodeVendeur);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(677, 48);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Code vendeur";
            // 
            // vCheckActif
            // 
            this.vCheckActif.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckActif.Checked = true;
            this.vCheckActif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckActif.ImageFromIconPack = null;
            this.vCheckActif.Location = new System.Drawing.Point(6, 17);
            this.vCheckActif.Name = "vCheckActif";
            this.vCheckActif.Size = new System.Drawing.Size(94, 17);
            this.vCheckActif.TabIndex = 0;
            this.vCheckActif.Text = "&Code vendeur";
            this.vToolTip.SetToolTip(this.vCheckActif, "Cocher cette case pour rendre, le vendeur actif en caisse");
            this.vCheckActif.UseVisualStyleBackColor = true;
            this.vCheckActif.CheckedChanged += vCheckActif_CheckedChanged;
            // 
            // avSimpleMag1
            // 
            this.avSimpleMag1.BackColor = System.Drawing.SystemColors.Control;
            this.avSimpleMag1.FormSize = new System.Drawing.Size(0, 0);
            this.avSimpleMag1.IgnoreRef = "";
            this.avSimpleMag1.Location = new System.Drawing.Point(488, 11);
            this.avSimpleMag1.MaxLength = 0;
            this.avSimpleMag1.Name = "avSimpleMag1";
            this.avSimpleMag1.Size = new System.Drawing.Size(183, 23);
            this.avSimpleMag1.TabIndex = 3;
            this.avSimpleMag1.TableToUse = AvTextBox.AvRechFile.table.MAGASIN_T;
            // 
            // vCheckBoxMagLink
            // 
            this.vCheckBoxMagLink.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMagLink.ImageFromIconPack = null;
            this.vCheckBoxMagLink.Location = new System.Drawing.Point(332, 11);
            this.vCheckBoxMagLink.Name = "vCheckBoxMagLink";
            this.vCheckBoxMagLink.Size = new System.Drawing.Size(117, 23);
            this.vCheckBoxMagLink.TabIndex = 2;
            this.vCheckBoxMagLink.Text = "&Lier à un magasin";
            this.vCheckBoxMagLink.UseVisualStyleBackColor = true;
            this.vCheckBoxMagLink.CheckedChanged += new System.EventHandler(this.vCheckBoxMagLink_CheckedChanged);
            // 
            // vNumericUpDownCodeVendeur
            // 
            this.vNumericUpDownCodeVendeur.BackColor = System.Drawing.SystemColors.Window;
            this.vNumericUpDownCodeVendeur.Champs = "code_vendeur";
            this.vNumericUpDownCodeVendeur.FileSchema = this.TableSchema;
            this.vNumericUpDownCodeVendeur.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumericUpDownCodeVendeur.Location = new System.Drawing.Point(106, 15);
            this.vNumericUpDownCodeVendeur.Name = "vNumericUpDownCodeVendeur";
            this.vNumericUpDownCodeVendeur.Size = new System.Drawing.Size(128, 21);
            this.vNumericUpDownCodeVendeur.TabIndex = 1;
            this.vNumericUpDownCodeVendeur.DataChanged += new System.EventHandler(this.vNumericUpDownCodeVendeur_DataChanged);
            // 
            // vLabelPays
            // 
            this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelPays.Location = new System.Drawing.Point(7, 190);
            this.vLabelPays.Name = "vLabelPays";
            this.vLabelPays.Size = new System.Drawing.Size(75, 21);
            this.vLabelPays.TabIndex = 12;
            this.vLabelPays.Text = "Pa&ys";
            this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vTextBoxVille
            // 
            this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.MajusculeDebutMot;
            this.vTextBoxVille.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxVille.Champs = "ville";
            this.vTextBoxVille.FileSchema = this.TableSchema;
            this.vTextBoxVille.ForceColor = false;
            this.vTextBoxVille.Location = new System.Drawing.Point(216, 164);
            this.vTextBoxVille.Name = "vTextBoxVille";
            this.vTextBoxVille.Size = new System.Drawing.Size(128, 20);
            this.vTextBoxVille.SupportTransparency = false;
            this.vTextBoxVille.TabIndex = 11;
            this.vTextBoxVille.TextInterieur = "";
            this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
            // 
            // vTextBoxCP
            // 
            this.vTextBoxCP.Champs = "code_postal";
            this.vTextBoxCP.FileSchema = this.TableSchema;
            this.vTextBoxCP.ForceColor = false;
            this.vTextBoxCP.Location = new System.Drawing.Point(88, 164);
            this.vTextBoxCP.Name = "vTextBoxCP";
            this.vTextBoxCP.Size = new System.Drawing.Size(72, 20);
            this.vTextBoxCP.SupportTransparency = false;
            this.vTextBoxCP.TabIndex = 9;
            this.vTextBoxCP.TextInterieur = "";
            this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
            // 
            // vTextBoxAdr3
            // 
            this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.ChaineNormale;
            this.vTextBoxAdr3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr3.Champs = "adresse3";
            this.vTextBoxAdr3.FileSchema = this.TableSchema;
            this.vTextBoxAdr3.ForceColor = false;
            this.vTextBoxAdr3.Location = new System.Drawing.Point(9, 138);
            this.vTextBoxAdr3.Name = "vTextBoxAdr3";
            this.vTextBoxAdr3.Size = new System.Drawing.Size(335, 20);
            this.vTextBoxAdr3.SupportTransparency = false;
            this.vTextBoxAdr3.TabIndex = 7;
            this.vTextBoxAdr3.TextInterieur = "";
            this.vTextBoxAdr3.TextChanged += new System.EventHandler(this.vTextBoxAdr3_TextChanged);
            // 
            // vTextBoxAdr2
            // 
            this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.ChaineNormale;
            this.vTextBoxAdr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr2.Champs = "adresse2";
            this.vTextBoxAdr2.FileSchema = this.TableSchema;
            this.vTextBoxAdr2.ForceColor = false;
            this.vTextBoxAdr2.Location = new System.Drawing.Point(9, 114);
            this.vTextBoxAdr2.Name = "vTextBoxAdr2";
            this.vTextBoxAdr2.Size = new System.Drawing.Size(335, 20);
            this.vTextBoxAdr2.SupportTransparency = false;
            this.vTextBoxAdr2.TabIndex = 6;
            this.vTextBoxAdr2.TextInterieur = "";
            this.vTextBoxAdr2.TextChanged += new System.EventHandler(this.vTextBoxAdr2_TextChanged);
            // 
            // vTextBoxAdr1
            // 
            this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.ChaineNormale;
            this.vTextBoxAdr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr1.Champs = "adresse1";
            this.vTextBoxAdr1.FileSchema = this.TableSchema;
            this.vTextBoxAdr1.ForceColor = false;
            this.vTextBoxAdr1.Location = new System.Drawing.Point(9, 90);
            this.vTextBoxAdr1.Name = "vTextBoxAdr1";
            this.vTextBoxAdr1.Size = new System.Drawing.Size(335, 20);
            this.vTextBoxAdr1.SupportTransparency = false;
            this.vTextBoxAdr1.TabIndex = 5;
            this.vTextBoxAdr1.TextInterieur = "";
            this.vTextBoxAdr1.TextChanged += new System.EventHandler(this.vTextBoxAdr1_TextChanged);
            // 
            // vTextBoxNom
            // 
            this.vTextBoxNom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxNom.Champs = "nom";
            this.vTextBoxNom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vTextBoxNom.FileSchema = this.TableSchema;
            this.vTextBoxNom.ForceColor = false;
            this.vTextBoxNom.Location = new System.Drawing.Point(88, 19);
            this.vTextBoxNom.Name = "vTextBoxNom";
            this.vTextBoxNom.Size = new System.Drawing.Size(256, 20);
            this.vTextBoxNom.SupportTransparency = false;
            this.vTextBoxNom.TabIndex = 1;
            this.vTextBoxNom.TextInterieur = "";
            this.vTextBoxNom.TextChanged += new System.EventHandler(this.vTextBoxNom_TextChanged);
            // 
            // vLabelVille
            // 
            this.vLabelVille.AutoSize = true;
            this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelVille.Location = new System.Drawing.Point(184, 167);
            this.vLabelVille.Name = "vLabelVille";
            this.vLabelVille.Size = new System.Drawing.Size(26, 13);
            this.vLabelVille.TabIndex = 10;
            this.vLabelVille.Text = "Vi&lle";
            this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelCP
            // 
            this.vLabelCP.AutoSize = true;
            this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCP.Location = new System.Drawing.Point(7, 167);
            this.vLabelCP.Name = "vLabelCP";
            this.vLabelCP.Size = new System.Drawing.Size(63, 13);
            this.vLabelCP.TabIndex = 8;
            this.vLabelCP.Text = "C&ode postal";
            this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelAdresse
            // 
            this.vLabelAdresse.AutoSize = true;
            this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelAdresse.Location = new System.Drawing.Point(6, 71);
            this.vLabelAdresse.Name = "vLabelAdresse";
            this.vLabelAdresse.Size = new System.Drawing.Size(45, 13);
            this.vLabelAdresse.TabIndex = 4;
            this.vLabelAdresse.Text = "A&dresse";
            this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelNom
            // 
            this.vLabelNom.AutoSize = true;
            this.vLabelNom.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelNom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelNom.Location = new System.Drawing.Point(7, 22);
            this.vLabelNom.Name = "vLabelNom";
            this.vLabelNom.Size = new System.Drawing.Size(29, 13);
            this.vLabelNom.TabIndex = 0;
            this.vLabelNom.Text = "&Nom";
            this.vLabelNom.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vTextBoxPrenom
            // 
            this.vTextBoxPrenom.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.MajusculeDebutMot;
            this.vTextBoxPrenom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxPrenom.Champs = "prenom";
            this.vTextBoxPrenom.FileSchema = this.TableSchema;
            this.vTextBoxPrenom.ForceColor = false;
            this.vTextBoxPrenom.Location = new System.Drawing.Point(88, 45);
            this.vTextBoxPrenom.Name = "vTextBoxPrenom";
            this.vTextBoxPrenom.Size = new System.Drawing.Size(256, 20);
            this.vTextBoxPrenom.SupportTransparency = false;
            this.vTextBoxPrenom.TabIndex = 3;
            this.vTextBoxPrenom.TextInterieur = "";
            this.vTextBoxPrenom.TextChanged += new System.EventHandler(this.vTextBoxPrenom_TextChanged);
            // 
            // vLabelPrenom
            // 
            this.vLabelPrenom.AutoSize = true;
            this.vLabelPrenom.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelPrenom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelPrenom.Location = new System.Drawing.Point(6, 46);
            this.vLabelPrenom.Name = "vLabelPrenom";
            this.vLabelPrenom.Size = new System.Drawing.Size(43, 13);
            this.vLabelPrenom.TabIndex = 2;
            this.vLabelPrenom.Text = "&Prénom";
            this.vLabelPrenom.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vGroupBoxTels
            // 
            this.vGroupBoxTels.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelPortable);
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelBureau);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelPortable);
            this.vGroupBoxTels.Controls.Add(this.vLabelEmail);
            this.vGroupBoxTels.Controls.Add(this.vTextBoxEmail);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelBureau);
            this.vGroupBoxTels.Location = new System.Drawing.Point(356, 54);
            this.vGroupBoxTels.Name = "vGroupBoxTels";
            this.vGroupBoxTels.Size = new System.Drawing.Size(321, 99);
            this.vGroupBoxTels.TabIndex = 2;
            this.vGroupBoxTels.TabStop = false;
            this.vGroupBoxTels.Text = "Coordonnées téléphoniques";
            // 
            // avPhoneTelPortable
            // 
            this.avPhoneTelPortable.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.ChaineNormale;
            this.avPhoneTelPortable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneTelPortable.ForceColor = false;
            this.avPhoneTelPortable.Location = new System.Drawing.Point(132, 45);
            this.avPhoneTelPortable.Name = "avPhoneTelPortable";
            this.avPhoneTelPortable.NoPays = null;
            this.avPhoneTelPortable.Number = "";
            this.avPhoneTelPortable.Size = new System.Drawing.Size(183, 20);
            this.avPhoneTelPortable.SupportTransparency = false;
            this.avPhoneTelPortable.TabIndex = 3;
            this.avPhoneTelPortable.TextInterieur = "";
            this.avPhoneTelPortable.TextChanged += avPhoneTelPortable_TextChanged;
            // 
            // avPhoneTelBureau
            // 
            this.avPhoneTelBureau.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.ChaineNormale;
            this.avPhoneTelBureau.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneTelBureau.ForceColor = false;
            this.avPhoneTelBureau.Location = new System.Drawing.Point(132, 19);
            this.avPhoneTelBureau.Name = "avPhoneTelBureau";
            this.avPhoneTelBureau.NoPays = null;
            this.avPhoneTelBureau.Number = "";
            this.avPhoneTelBureau.Size = new System.Drawing.Size(183, 20);
            this.avPhoneTelBureau.SupportTransparency = false;
            this.avPhoneTelBureau.TabIndex = 1;
            this.avPhoneTelBureau.TextInterieur = "";
            this.avPhoneTelBureau.TextChanged += avPhoneTelBureau_TextChanged;
            // 
            // vLabelTelPortable
            // 
            this.vLabelTelPortable.AutoSize = true;
            this.vLabelTelPortable.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelPortable.Location = new System.Drawing.Point(6, 48);
            this.vLabelTelPortable.Name = "vLabelTelPortable";
            this.vLabelTelPortable.Size = new System.Drawing.Size(102, 13);
            this.vLabelTelPortable.TabIndex = 2;
            this.vLabelTelPortable.Text = "&Téléphone portable ";
            this.vLabelTelPortable.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelEmail
            // 
            this.vLabelEmail.AutoSize = true;
            this.vLabelEmail.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEmail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEmail.Location = new System.Drawing.Point(6, 75);
            this.vLabelEmail.Name = "vLabelEmail";
            this.vLabelEmail.Size = new System.Drawing.Size(33, 13);
            this.vLabelEmail.TabIndex = 4;
            this.vLabelEmail.Text = "&EMail";
            // 
            // vTextBoxEmail
            // 
            this.vTextBoxEmail.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Email;
            this.vTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxEmail.Champs = "mail1";
            this.vTextBoxEmail.FileSchema = this.TableSchema;
            this.vTextBoxEmail.ForceColor = false;
            this.vTextBoxEmail.Location = new System.Drawing.Point(132, 72);
            this.vTextBoxEmail.Name = "vTextBoxEmail";
            this.vTextBoxEmail.Size = new System.Drawing.Size(183, 20);
            this.vTextBoxEmail.SupportTransparency = false;
            this.vTextBoxEmail.TabIndex = 5;
            this.vTextBoxEmail.TextInterieur = "";
            this.vTextBoxEmail.TextChanged += new System.EventHandler(this.vTextBoxEmail_TextChanged);
            // 
            // vLabelTelBureau
            // 
            this.vLabelTelBureau.AutoSize = true;
            this.vLabelTelBureau.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelBureau.Location = new System.Drawing.Point(6, 22);
            this.vLabelTelBureau.Name = "vLabelTelBureau";
            this.vLabelTelBureau.Size = new System.Drawing.Size(77, 13);
            this.vLabelTelBureau.TabIndex = 0;
            this.vLabelTelBureau.Text = "Téléphone fixe";
            this.vLabelTelBureau.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vTextBoxInfos);
            this.vGroupBox1.Location = new System.Drawing.Point(356, 159);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(321, 117);
            this.vGroupBox1.TabIndex = 3;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Informations du vendeur";
            // 
            // vTextBoxInfos
            // 
            this.vTextBoxInfos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxInfos.Champs = "info";
            this.vTextBoxInfos.FileSchema = this.TableSchema;
            this.vTextBoxInfos.ForceColor = false;
            this.vTextBoxInfos.Location = new System.Drawing.Point(6, 19);
            this.vTextBoxInfos.Multiline = true;
            this.vTextBoxInfos.Name = "vTextBoxInfos";
            this.vTextBoxInfos.Size = new System.Drawing.Size(309, 92);
            this.vTextBoxInfos.SupportTransparency = false;
            this.vTextBoxInfos.TabIndex = 0;
            this.vTextBoxInfos.TextInterieur = "";
            this.vTextBoxInfos.TextChanged += new System.EventHandler(this.vTextBoxInfos_TextChanged);
            // 
            // vGroupBoxCoordVend
            // 
            this.vGroupBoxCoordVend.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxCoordVend.Controls.Add(this.avPays1);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxNom);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxPrenom);
            this.vGroupBoxCoordVend.Controls.Add(this.vLabelNom);
            this.vGroupBoxCoordVend.Controls.Add(this.vLabelPrenom);
            this.vGroupBoxCoordVend.Controls.Add(this.vLabelAdresse);
            this.vGroupBoxCoordVend.Controls.Add(this.vLabelPays);
            this.vGroupBoxCoordVend.Controls.Add(this.vLabelCP);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxVille);
            this.vGroupBoxCoordVend.Controls.Add(this.vLabelVille);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxCP);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxAdr1);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxAdr3);
            this.vGroupBoxCoordVend.Controls.Add(this.vTextBoxAdr2);
            this.vGroupBoxCoordVend.Location = new System.Drawing.Point(0, 54);
            this.vGroupBoxCoordVend.Name = "vGroupBoxCoordVend";
            this.vGroupBoxCoordVend.Size = new System.Drawing.Size(350, 222);
            this.vGroupBoxCoordVend.TabIndex = 1;
            this.vGroupBoxCoordVend.TabStop = false;
            this.vGroupBoxCoordVend.Text = "Coordonnées du vendeur";
            // 
            // avPays1
            // 
            this.avPays1.BackColor = System.Drawing.SystemColors.Control;
            this.avPays1.FormSize = new System.Drawing.Size(0, 0);
            this.avPays1.IgnoreRef = "";
            this.avPays1.Location = new System.Drawing.Point(88, 190);
            this.avPays1.MaxLength = 0;
            this.avPays1.Name = "avPays1";
            this.avPays1.Size = new System.Drawing.Size(256, 23);
            this.avPays1.TabIndex = 13;
            this.avPays1.TableToUse = AvTextBox.AvRechFile.table.PAYS_T;
            // 
            // ParamVendeursModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vGroupMain);
            this.Controls.Add(this.vGroupBoxCoordVend);
            this.Controls.Add(this.vGroupBox1);
            this.Controls.Add(this.vGroupBoxTels);
            this.Name = "ParamVendeursModif";
            this.Size = new System.Drawing.Size(680, 276);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupBoxTels.ResumeLayout(false);
            this.vGroupBoxTels.PerformLayout();
            this.vGroupBox1.ResumeLayout(false);
            this.vGroupBox1.PerformLayout();
            this.vGroupBoxCoordVend.ResumeLayout(false);
            this.vGroupBoxCoordVend.PerformLayout();
            this.ResumeLayout(false);

        }

        private void vCheckBoxMagLink_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only disables the lookup without clearing its choice; PrepareData is what
            // drops the store number.
            this.avSimpleMag1.Enabled = this.vCheckBoxMagLink.Checked;
        }

        protected override void OnOpeningCreation()
        {
            // The code is reset to 0 and the country defaults to the current user's local setting
            // before the base opening logic runs.
            this.vNumericUpDownCodeVendeur.Value = 0;
            this.avPays1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;
            base.OnOpeningCreation();

            // Trt_TraitmentProc calls CalculMaxCodeVendeur, and Trt_TraitmentComplete then copies
            // the computed code into the numeric box; if an error occurs, the box keeps the 0 set
            // above.
            Traitment Trt = new Traitment();
            Trt.TraitmentProc += new Traitment.TraitmentEventHandler(Trt_TraitmentProc);
            Trt.TraitmentComplete += new Traitment.TraitmentCompleteEventHandler(Trt_TraitmentComplete);
            Trt.BeginExecute(GetWindow());
        }

        /// <summary>
        /// Shared by every handler in this form, so it must be assigned before any control raises a
        /// change event; otherwise those handlers would dereference null.
        /// </summary>
        private piu_GestionStock.Metier.BaseSetup.MetierVendeur _MetierVendeur;

		protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// The existing seller is looked up by the record reference, converted to a string.
			_MetierVendeur = MetierVendeur.LoadFromVendeur(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), null);

			return _MetierVendeur;
		}

		protected override RepMetier.CMetier CreationMetier()
		{
            _MetierVendeur = new MetierVendeur( null);
			return _MetierVendeur;
		}

		protected override void OnOpeningUpdate()
		{
			base.OnOpeningUpdate();

			// The seller code can be typed only in creation mode.
			this.vNumericUpDownCodeVendeur.Enabled = false;

		}

		protected override void DataLoaded(object LoadedData)
		{
            // The group caption becomes "Code vendeur" followed by the seller's name; setting each
            // Text below fires its TextChanged handler, which writes the same value back into
            // _MetierVendeur.
            vGroupMain.Text += " " + _MetierVendeur.GetVendeurNom();
            vTextBoxNom.Text = _MetierVendeur.GetVendeurNom();
            vTextBoxPrenom.Text = _MetierVendeur.GetVendeurPrenom();
            vTextBoxAdr1.Text = _MetierVendeur.GetVendeurAdresse1();
            vTextBoxAdr2.Text = _MetierVendeur.GetVendeurAdresse2();
            vTextBoxAdr3.Text = _MetierVendeur.GetVendeurAdresse3();
            vTextBoxCP.Text = _MetierVendeur.GetVendeurCodePostal();
            vTextBoxVille.Text = _MetierVendeur.GetVendeurVille();
            avPhoneTelBureau.Number = _MetierVendeur.GetVendeurTel1();
            avPhoneTelPortable.Number = _MetierVendeur.GetVendeurTel2();
            vTextBoxEmail.Text = _MetierVendeur.GetVendeurMail1();
            vNumericUpDownCodeVendeur.Value = _MetierVendeur.GetVendeurCodeVendeur();
            vTextBoxInfos.Text = _MetierVendeur.GetVendeurInfo();
            avPays1.ChoixNo = _MetierVendeur.GetVendeurNoPays();
            // The box shows the inverse of the stored deactivation flag, and
            // vCheckActif_CheckedChanged inverts it again when saving into the object.
            vCheckActif.Checked = !_MetierVendeur.GetVendeurDesactiver();

            // With no stored store number, the link box keeps its unchecked default and the store
            // lookup stays disabled.
            if (_MetierVendeur.GetVendeurNoMagasin() != null)
            {
                vCheckBoxMagLink.Checked = true;
                avSimpleMag1.ChoixNo = (long)_MetierVendeur.GetVendeurNoMagasin();
            }
		}


		protected override void PrepareData()
		{
			base.PrepareData();
            // The country and store lookups have no change handlers, so their values are copied
            // here just before the data is used.
            _MetierVendeur.SetVendeurNoPays(avPays1.ChoixNo);

            if(this.vCheckBoxMagLink.Checked)
            {
                _MetierVendeur.SetVendeurNoMagasin(avSimpleMag1.ChoixNo);                
            }
            else
            {
                // With the link unchecked, the store number is cleared even if a store is still
                // selected in the lookup.
                _MetierVendeur.SetVendeurNoMagasin(null);
            }
		}

		protected override bool CheckData()
		{
			bool isOk;
			// The callback maps each validation error code to a control: 1 makes the country
			// lookup report that its value must exist, and 2 and 3 place a hotspot on the name or
			// code box. Any other code gets no marker.
			isOk = _MetierVendeur.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), delegate(object sender, RepMetier.CMetier.CheckDataEventArgs e)
			{
				//
				// Erreurs de validation de saisie
				// 
				switch (e.Erreur)
				{
					case 1:
						avPays1.CheckMustExist(true);
						break;
					case 2:
						new VCtrlHotSpot(vTextBoxNom, 150994945);
						break;
					case 3:
						new VCtrlHotSpot(vNumericUpDownCodeVendeur, 150994946);
						break;
				}
			});

            // A linked store must resolve to an existing entry; otherwise the check fails even
            // when the business validation passed.
            if (this.vCheckBoxMagLink.Checked)
            {
                if(!this.avSimpleMag1.CheckMustExist(true))
                    isOk = false;
            }

			return isOk;
		}

        /// <summary>
        /// Each handler below copies one control's current value into the matching setter as the
        /// user edits, so the object always mirrors the form.
        /// </summary>
        private void vTextBoxNom_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurNom(((TextBox)sender).Text);
        }

        private void vTextBoxPrenom_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurPrenom(((TextBox)sender).Text);
        }

        private void vTextBoxAdr1_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurAdresse1(((TextBox)sender).Text);
        }

        private void vTextBoxAdr2_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurAdresse2(((TextBox)sender).Text);
        }

        private void vTextBoxAdr3_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurAdresse3(((TextBox)sender).Text);
        }

        private void vTextBoxCP_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurCodePostal(((TextBox)sender).Text);
        }

        private void vTextBoxVille_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurVille(((TextBox)sender).Text);
        }

        private void avPhoneTelBureau_TextChanged(object sender, EventArgs e)
        {
            // Phone controls pass their Number property, not their raw Text.
            _MetierVendeur.SetVendeurTel1(((AvPhone)sender).Number);
        }

        private void avPhoneTelPortable_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurTel2(((AvPhone)sender).Number);
        }

        private void vTextBoxEmail_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurMail1(((TextBox)sender).Text);
        }

        private void vTextBoxInfos_TextChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurInfo(((TextBox)sender).Text);
        }

        private void vNumericUpDownCodeVendeur_DataChanged(object sender, EventArgs e)
        {
            // The integer value of the numeric box is stored as the seller code.
            _MetierVendeur.SetVendeurCodeVendeur(vNumericUpDownCodeVendeur.ValueInt);
        }

        private void vCheckActif_CheckedChanged(object sender, EventArgs e)
        {
            _MetierVendeur.SetVendeurDesactiver(!vCheckActif.Checked);
        }

        private void Trt_TraitmentProc(Traitment Source, TemplateObjet.ProgressStats Stats)
        {
            // Runs inside the Traitment started by OnOpeningCreation, with the Traitment's source
            // wrapped in a ContexteFrontEnd for the business call.
            _MetierVendeur.CalculMaxCodeVendeur(new ContexteFrontEnd(Source));
        }

        private void Trt_TraitmentComplete(Traitment Source, Exception Error, ref bool ExceptionHandled)
        {
            if (Error == null)
            {
                // The code is shown only on success; the reverse write through
                // vNumericUpDownCodeVendeur_DataChanged sends the same value back into the object.
                vNumericUpDownCodeVendeur.Value = _MetierVendeur.GetVendeurCodeVendeur();
            }
        }

    }
}
