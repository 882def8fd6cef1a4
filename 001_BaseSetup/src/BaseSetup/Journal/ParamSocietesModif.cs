/*
 * Edits one company row of the "societe" table through a MetierSociete business object. The base
 * record class picks creation or update: CreationMetier builds an empty object, ModificationMetier
 * loads one by reference, and both store it in _MetierSociete. The other overrides use that field
 * without a null check, so one of those two must run first. DataLoaded copies the object's values
 * into the controls and PrepareData copies them back. CheckData runs the object's own checks, then
 * checks a changed intra-community VAT number through the object's Verification call and shows the
 * details it returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AvTextBox;
using AvForm;
using IOLicence;
using LienSGBDM;
using LienSGBDM.UIs;
using LoadResources;
using logger;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using RepMetier.MsgLog;
using TemplateObjet;
using VegaControl;

namespace BaseSetup
{
    public class ParamSocietesModif : TemplateRecord.RecordMetier
    {
        #region Variables
        private VegaControl.VGroupBox vGroupMain;
        private VegaControl.VGroupBox vGroupBox2;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxSiret;
        private VegaControl.VLabel vLabel5;
        private VegaControl.VLabel vLabel6;
        private VegaControl.VGroupBox vGroupBox3;
        private VegaControl.VLabel vLabel8;
        private VegaControl.VLabel vLabel9;
        private Browse.BrowseColumnHeader browseColumnHeader1;
        private Browse.BrowseColumnHeader browseColumnHeader2;
        private VegaControl.VLabel vLabelPays;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxVille;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxCP;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr3;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr2;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr1;
        private VegaControl.VLabel vLabelVille;
        private VegaControl.VLabel vLabelCP;
        private VegaControl.VLabel vLabelAdresse;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxRaisonSociale;
        private VegaControl.VLabel vLabelEnseigne;
        private AvForm.AvDate avDateFinEx;
        private AvTextBox.AvPhone avPhoneFax;
        private AvTextBox.AvPhone avPhoneTel;
        private VegaControl.VLabel vLabel1;
        private LienSGBDM.UIs.SchemaTextBox schemaTextOrdre;
        private AvControl.VBVerrouNext vbVerrou1;
        private System.ComponentModel.IContainer components;
        private AvTextBox.AvRechFile avPays1;
        private SqlPhotosCollection.Diaporama diaporama1;
        private VegaControl.VGroupBox vGroupBox1;
        private VegaControl.VLabel vLabel3;
        private VegaControl.VLabel vLabel2;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxSiteInternet;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxEmail;
        private VegaControl.VLabel vLabel7;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxNAF;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxTVAIntra;
        private VegaControl.VLabel vLabelTVA;
        private VegaControl.VLabel vLabel10;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxLibPaiement;
        private VegaControl.VLabel vLabel4;
        private LienSGBDM.UIs.SchemaTextBox schemaTextFacture;
        private VegaControl.VLabel vLabel15;
        private VegaControl.VLabel vLabel14;
        private VegaControl.VLabel vLabel13;
        private VegaControl.VLabel vLabel12;
        private LienSGBDM.UIs.SchemaTextBox schrm;
        private LienSGBDM.UIs.SchemaTextBox schvilledugreffe;
        private LienSGBDM.UIs.SchemaTextBox schrcs;
        private LienSGBDM.UIs.SchemaTextBox schcapitalsocial;
        private LienSGBDM.UIs.SchemaTextBox schformejuridique;
        private VegaControl.VLabel vLabel11;
        private VegaControl.VLabel vLabel20;
        private VegaControl.VLabel vLabel19;
        /// <summary>
        /// Set only by CreationMetier or ModificationMetier, and read by PrepareData, DataLoaded
        /// and CheckData.
        /// </summary>
        private MetierSociete _MetierSociete;
        /// <summary>
        /// Holds the VAT code that last passed Verification. Because it starts empty, a record
        /// whose VAT code stays empty never reaches Verification ("" equals ""). Any non-empty code
        /// is verified on the first CheckData call.
        /// </summary>
        string oldtvacode = string.Empty;

        #endregion
        #region Fonction
        public ParamSocietesModif()
        {
            this.InitializeComponent();
            // Sets the tooltip on the legal-form field to a list of French legal forms. The field
            // itself is free text shown in upper case, so the list is a hint only and nothing
            // checks input against it.
            this.vToolTip.SetToolTip(this.schformejuridique, "EI - Entrepreneur individuel\nEURL - Entreprise unipersonnelle à responsabilité limitée\nSARL - Société à responsabilité limitée\nSAS - Société par actions simplifiée\nSASU - Société par actions simplifiée unipersonnelle\nSA - Société anonyme\nSNC Société en nom collectif\nSCS - Société en commandite simple\nSCA - Société en commandite par actions\nSC - Société civile\nSCM Société civile de moyens\nSCP - Société civile professionnelle\nSELARL - Société d’exercice libéral à responsabilité limitée\nSELAS - Société d’exercice libéral par actions simplifiée");
        }

        /// <summary>
        /// Builds four group boxes: logo, company address, contact and registration details, and
        /// billing and cheque details. Most text boxes name a table column through Champs against
        /// TableSchema. The phone, date, country and slideshow controls have no column name.
        /// PrepareData and DataLoaded copy every field explicitly, including the bound ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.avPays1 = new AvTextBox.AvRechFile();
            this.vLabelPays = new VegaControl.VLabel();
            this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelVille = new VegaControl.VLabel();
            this.vLabelCP = new VegaControl.VLabel();
            this.vLabelAdresse = new VegaControl.VLabel();
            this.vTextBoxRaisonSociale = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelEnseigne = new VegaControl.VLabel();
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
            this.vGroupBox2 = new VegaControl.VGroupBox();
            this.vLabel10 = new VegaControl.VLabel();
            this.schemaTextBoxLibPaiement = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel7 = new VegaControl.VLabel();
            this.schemaTextBoxNAF = new LienSGBDM.UIs.SchemaTextBox();
            this.vbVerrou1 = new AvControl.VBVerrouNext();
            this.schemaTextOrdre = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel1 = new VegaControl.VLabel();
            this.avDateFinEx = new AvForm.AvDate();
            this.vLabel6 = new VegaControl.VLabel();
            this.schemaTextBoxTVAIntra = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelTVA = new VegaControl.VLabel();
            this.vTextBoxSiret = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel5 = new VegaControl.VLabel();
            this.vGroupBox3 = new VegaControl.VGroupBox();
            this.vLabel15 = new VegaControl.VLabel();
            this.vLabel14 = new VegaControl.VLabel();
            this.vLabel13 = new VegaControl.VLabel();
            this.vLabel12 = new VegaControl.VLabel();
            this.schrm = new LienSGBDM.UIs.SchemaTextBox();
            this.schvilledugreffe = new LienSGBDM.UIs.SchemaTextBox();
            this.schrcs = new LienSGBDM.UIs.SchemaTextBox();
            this.schcapitalsocial = new LienSGBDM.UIs.SchemaTextBox();
            this.schformejuridique = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel11 = new VegaControl.VLabel();
            this.vLabel4 = new VegaControl.VLabel();
            this.schemaTextFacture = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel3 = new VegaControl.VLabel();
            this.vLabel20 = new VegaControl.VLabel();
            this.vLabel2 = new VegaControl.VLabel();
            this.schemaTextBoxSiteInternet = new LienSGBDM.UIs.SchemaTextBox();
            this.avPhoneFax = new AvTextBox.AvPhone();
            this.schemaTextBoxEmail = new LienSGBDM.UIs.SchemaTextBox();
            this.avPhoneTel = new AvTextBox.AvPhone();
            this.vLabel19 = new VegaControl.VLabel();
            this.vLabel9 = new VegaControl.VLabel();
            this.vLabel8 = new VegaControl.VLabel();
            this.diaporama1 = new SqlPhotosCollection.Diaporama();
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vGroupMain.SuspendLayout();
            this.vGroupBox2.SuspendLayout();
            this.vGroupBox3.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.vGroupMain.Location = new System.Drawing.Point(449, 7);
            this.vGroupMain.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupMain.Size = new System.Drawing.Size(493, 229);
            this.vGroupMain.TabIndex = 1;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Coordonnées de la société";
            // 
            // avPays1
            // 
            this.avPays1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.avPays1.BackColor = System.Drawing.SystemColors.Control;
            this.avPays1.FormSize = new System.Drawing.Size(0, 0);
            this.avPays1.IgnoreRef = "";
            this.avPays1.Location = new System.Drawing.Point(117, 194);
            this.avPays1.Margin = new System.Windows.Forms.Padding(4);
            this.avPays1.MaxLength = 0;
            this.avPays1.Name = "avPays1";
            this.avPays1.Size = new System.Drawing.Size(365, 23);
            this.avPays1.TabIndex = 10;
            this.avPays1.TableToUse = AvTextBox.AvRechFile.table.Pays;
            this.vToolTip.SetToolTip(this.avPays1, "Pays dont lequel dépend cette société");
            // 
            // vLabelPays
            // 
            this.vLabelPays.AutoSize = true;
            this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelPays.Location = new System.Drawing.Point(8, 201);
            this.vLabelPays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelPays.Name = "vLabelPays";
            this.vLabelPays.Size = new System.Drawing.Size(38, 16);
            this.vLabelPays.TabIndex = 45;
            this.vLabelPays.Text = "Pa&ys";
            this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vTextBoxVille
            // 
            this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.NomPropre;
            this.vTextBoxVille.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxVille.Champs = "ville";
            this.vTextBoxVille.FileSchema = this.TableSchema;
            this.vTextBoxVille.ForceColor = false;
            this.vTextBoxVille.Location = new System.Drawing.Point(288, 162);
            this.vTextBoxVille.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxVille.Name = "vTextBoxVille";
            this.vTextBoxVille.Size = new System.Drawing.Size(193, 22);
            this.vTextBoxVille.SupportTransparency = false;
            this.vTextBoxVille.TabIndex = 9;
            this.vTextBoxVille.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTextBoxVille, "Ville de la société");
            // 
            // vTextBoxCP
            // 
            this.vTextBoxCP.Champs = "code_postal";
            this.vTextBoxCP.FileSchema = this.TableSchema;
            this.vTextBoxCP.ForceColor = false;
            this.vTextBoxCP.Location = new System.Drawing.Point(117, 162);
            this.vTextBoxCP.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxCP.Name = "vTextBoxCP";
            this.vTextBoxCP.Size = new System.Drawing.Size(95, 22);
            this.vTextBoxCP.SupportTransparency = false;
            this.vTextBoxCP.TabIndex = 7;
            this.vTextBoxCP.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTextBoxCP, "Code postal de la société");
            // 
            // vTextBoxAdr3
            // 
            this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxAdr3.Champs = "adresse3";
            this.vTextBoxAdr3.FileSchema = this.TableSchema;
            this.vTextBoxAdr3.ForceColor = false;
            this.vTextBoxAdr3.Location = new System.Drawing.Point(117, 130);
            this.vTextBoxAdr3.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxAdr3.Name = "vTextBoxAdr3";
            this.vTextBoxAdr3.Size = new System.Drawing.Size(364, 22);
            this.vTextBoxAdr3.SupportTransparency = false;
            this.vTextBoxAdr3.TabIndex = 5;
            this.vTextBoxAdr3.TextInterieur = "Complément d’adresse";
            this.vToolTip.SetToolTip(this.vTextBoxAdr3, "Adresse complémentaire");
            // 
            // vTextBoxAdr2
            // 
            this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxAdr2.Champs = "adresse2";
            this.vTextBoxAdr2.FileSchema = this.TableSchema;
            this.vTextBoxAdr2.ForceColor = false;
            this.vTextBoxAdr2.Location = new System.Drawing.Point(117, 101);
            this.vTextBoxAdr2.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxAdr2.Name = "vTextBoxAdr2";
            this.vTextBoxAdr2.Size = new System.Drawing.Size(364, 22);
            this.vTextBoxAdr2.SupportTransparency = false;
            this.vTextBoxAdr2.TabIndex = 4;
            this.vTextBoxAdr2.TextInterieur = "Complément d’adresse";
            this.vToolTip.SetToolTip(this.vTextBoxAdr2, "Adresse complémentaire");
            // 
            // vTextBoxAdr1
            // 
            this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxAdr1.Champs = "adresse1";
            this.vTextBoxAdr1.FileSchema = this.TableSchema;
            this.vTextBoxAdr1.ForceColor = false;
            this.vTextBoxAdr1.Location = new System.Drawing.Point(117, 71);
            this.vTextBoxAdr1.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxAdr1.Name = "vTextBoxAdr1";
            this.vTextBoxAdr1.Size = new System.Drawing.Size(364, 22);
            this.vTextBoxAdr1.SupportTransparency = false;
            this.vTextBoxAdr1.TabIndex = 3;
            this.vTextBoxAdr1.TextInterieur = " N° et rue";
            this.vToolTip.SetToolTip(this.vTextBoxAdr1, "Numéro et la rue");
            // 
            // vLabelVille
            // 
            this.vLabelVille.AutoSize = true;
            this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelVille.Location = new System.Drawing.Point(245, 166);
            this.vLabelVille.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelVille.Name = "vLabelVille";
            this.vLabelVille.Size = new System.Drawing.Size(33, 16);
            this.vLabelVille.TabIndex = 8;
            this.vLabelVille.Text = "Vi&lle";
            this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelCP
            // 
            this.vLabelCP.AutoSize = true;
            this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCP.Location = new System.Drawing.Point(8, 166);
            this.vLabelCP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelCP.Name = "vLabelCP";
            this.vLabelCP.Size = new System.Drawing.Size(80, 16);
            this.vLabelCP.TabIndex = 6;
            this.vLabelCP.Text = "&Code postal";
            this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelAdresse
            // 
            this.vLabelAdresse.AutoSize = true;
            this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelAdresse.Location = new System.Drawing.Point(8, 75);
            this.vLabelAdresse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelAdresse.Name = "vLabelAdresse";
            this.vLabelAdresse.Size = new System.Drawing.Size(58, 16);
            this.vLabelAdresse.TabIndex = 2;
            this.vLabelAdresse.Text = "A&dresse";
            this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vTextBoxRaisonSociale
            // 
            this.vTextBoxRaisonSociale.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.NomPropre;
            this.vTextBoxRaisonSociale.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxRaisonSociale.Champs = "nom";
            this.vTextBoxRaisonSociale.FileSchema = this.TableSchema;
            this.vTextBoxRaisonSociale.ForceColor = false;
            this.vTextBoxRaisonSociale.Location = new System.Drawing.Point(12, 43);
            this.vTextBoxRaisonSociale.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxRaisonSociale.Name = "vTextBoxRaisonSociale";
            this.vTextBoxRaisonSociale.Size = new System.Drawing.Size(469, 22);
            this.vTextBoxRaisonSociale.SupportTransparency = false;
            this.vTextBoxRaisonSociale.TabIndex = 1;
            this.vTextBoxRaisonSociale.TextInterieur = "Raison sociale";
            this.vToolTip.SetToolTip(this.vTextBoxRaisonSociale, "Nom de la société");
            // 
            // vLabelEnseigne
            // 
            this.vLabelEnseigne.AutoSize = true;
            this.vLabelEnseigne.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEnseigne.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEnseigne.Location = new System.Drawing.Point(8, 21);
            this.vLabelEnseigne.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelEnseigne.Name = "vLabelEnseigne";
            this.vLabelEnseigne.Size = new System.Drawing.Size(97, 16);
            this.vLabelEnseigne.TabIndex = 0;
            this.vLabelEnseigne.Text = "&Raison sociale";
            this.vLabelEnseigne.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoGt = true;
            this.browseColumnHeader1.ChampSQL = "pays";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 1;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.Text = "Nom";
            this.browseColumnHeader1.Width = 60;
            // 
            // browseColumnHeader2
            // 
            this.browseColumnHeader2.AutoGt = true;
            this.browseColumnHeader2.ChampSQL = "province";
            this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader2.IconPackImg = null;
            this.browseColumnHeader2.ImageIndex = 1;
            this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.Text = "Province";
            this.browseColumnHeader2.Width = 50;
            // 
            // vGroupBox2
            // 
            this.vGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox2.Controls.Add(this.vLabel10);
            this.vGroupBox2.Controls.Add(this.schemaTextBoxLibPaiement);
            this.vGroupBox2.Controls.Add(this.vLabel7);
            this.vGroupBox2.Controls.Add(this.schemaTextBoxNAF);
            this.vGroupBox2.Controls.Add(this.vbVerrou1);
            this.vGroupBox2.Controls.Add(this.schemaTextOrdre);
            this.vGroupBox2.Controls.Add(this.vLabel1);
            this.vGroupBox2.Controls.Add(this.avDateFinEx);
            this.vGroupBox2.Controls.Add(this.vLabel6);
            this.vGroupBox2.Location = new System.Drawing.Point(449, 244);
            this.vGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBox2.Name = "vGroupBox2";
            this.vGroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupBox2.Size = new System.Drawing.Size(493, 441);
            this.vGroupBox2.TabIndex = 3;
            this.vGroupBox2.TabStop = false;
            this.vGroupBox2.Text = "Informations complémentaires";
            // 
            // vLabel10
            // 
            this.vLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.vLabel10.AutoSize = true;
            this.vLabel10.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel10.Location = new System.Drawing.Point(9, 108);
            this.vLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel10.Name = "vLabel10";
            this.vLabel10.Size = new System.Drawing.Size(130, 16);
            this.vLabel10.TabIndex = 16;
            this.vLabel10.Text = "Libellé de facturation";
            // 
            // schemaTextBoxLibPaiement
            // 
            this.schemaTextBoxLibPaiement.AcceptsReturn = true;
            this.schemaTextBoxLibPaiement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextBoxLibPaiement.Champs = "fact_lib";
            this.schemaTextBoxLibPaiement.FileSchema = this.TableSchema;
            this.schemaTextBoxLibPaiement.ForceColor = false;
            this.schemaTextBoxLibPaiement.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schemaTextBoxLibPaiement.Location = new System.Drawing.Point(13, 128);
            this.schemaTextBoxLibPaiement.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextBoxLibPaiement.Multiline = true;
            this.schemaTextBoxLibPaiement.Name = "schemaTextBoxLibPaiement";
            this.schemaTextBoxLibPaiement.Size = new System.Drawing.Size(468, 301);
            this.schemaTextBoxLibPaiement.SupportTransparency = false;
            this.schemaTextBoxLibPaiement.TabIndex = 17;
            this.schemaTextBoxLibPaiement.TextInterieur = "";
            // 
            // vLabel7
            // 
            this.vLabel7.AutoSize = true;
            this.vLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel7.Location = new System.Drawing.Point(9, 28);
            this.vLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel7.Name = "vLabel7";
            this.vLabel7.Size = new System.Drawing.Size(101, 16);
            this.vLabel7.TabIndex = 6;
            this.vLabel7.Text = "Code NAF/APE";
            this.vLabel7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // schemaTextBoxNAF
            // 
            this.schemaTextBoxNAF.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.schemaTextBoxNAF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextBoxNAF.Champs = "code_naf";
            this.schemaTextBoxNAF.FileSchema = this.TableSchema;
            this.schemaTextBoxNAF.ForceColor = false;
            this.schemaTextBoxNAF.Location = new System.Drawing.Point(133, 23);
            this.schemaTextBoxNAF.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextBoxNAF.Name = "schemaTextBoxNAF";
            this.schemaTextBoxNAF.Size = new System.Drawing.Size(351, 22);
            this.schemaTextBoxNAF.SupportTransparency = false;
            this.schemaTextBoxNAF.TabIndex = 7;
            this.schemaTextBoxNAF.TextInterieur = "Ex : 0123X";
            this.vToolTip.SetToolTip(this.schemaTextBoxNAF, "Code NAF");
            // 
            // vbVerrou1
            // 
            this.vbVerrou1.Appearance = System.Windows.Forms.Appearance.Button;
            this.vbVerrou1.BackColor = System.Drawing.SystemColors.Control;
            this.vbVerrou1.ControlVerrouille = this.schemaTextOrdre;
            this.vbVerrou1.Droit = IOLicence.CSTRights.ModifOrdreCheque;
            this.vbVerrou1.FlatAppearance.BorderSize = 0;
            this.vbVerrou1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vbVerrou1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vbVerrou1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vbVerrou1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vbVerrou1.ImageFromIconPack = null;
            this.vbVerrou1.ImageIndex = 0;
            this.vbVerrou1.Location = new System.Drawing.Point(455, 75);
            this.vbVerrou1.Margin = new System.Windows.Forms.Padding(4);
            this.vbVerrou1.Name = "vbVerrou1";
            this.vbVerrou1.Question = IOLicence.CSTRights.QuestionModifOrdreCheque;
            this.vbVerrou1.Size = new System.Drawing.Size(28, 25);
            this.vbVerrou1.TabIndex = 12;
            this.vbVerrou1.TabStop = false;
            this.vbVerrou1.UseVisualStyleBackColor = true;
            // 
            // schemaTextOrdre
            // 
            this.schemaTextOrdre.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.schemaTextOrdre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextOrdre.Champs = "ordrecheque";
            this.schemaTextOrdre.FileSchema = this.TableSchema;
            this.schemaTextOrdre.ForceColor = false;
            this.schemaTextOrdre.Location = new System.Drawing.Point(133, 75);
            this.schemaTextOrdre.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextOrdre.Name = "schemaTextOrdre";
            this.schemaTextOrdre.Size = new System.Drawing.Size(315, 22);
            this.schemaTextOrdre.SupportTransparency = false;
            this.schemaTextOrdre.TabIndex = 11;
            this.schemaTextOrdre.TextInterieur = "";
            this.vToolTip.SetToolTip(this.schemaTextOrdre, "Ordre des chèques");
            // 
            // vLabel1
            // 
            this.vLabel1.AutoSize = true;
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(133, 55);
            this.vLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(128, 16);
            this.vLabel1.TabIndex = 10;
            this.vLabel1.Text = "&Ordre des chèques :";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // avDateFinEx
            // 
            this.avDateFinEx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.avDateFinEx.BackColor = System.Drawing.SystemColors.Control;
            this.avDateFinEx.DateMin = null;
            this.avDateFinEx.FormatDate = "dd/MM";
            this.avDateFinEx.Location = new System.Drawing.Point(13, 74);
            this.avDateFinEx.Margin = new System.Windows.Forms.Padding(4);
            this.avDateFinEx.MinimumSize = new System.Drawing.Size(0, 27);
            this.avDateFinEx.Name = "avDateFinEx";
            this.avDateFinEx.Size = new System.Drawing.Size(112, 27);
            this.avDateFinEx.TabIndex = 9;
            this.vToolTip.SetToolTip(this.avDateFinEx, "Date de fin de l'exercice courant de cette société");
            // 
            // vLabel6
            // 
            this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(8, 50);
            this.vLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(117, 26);
            this.vLabel6.TabIndex = 8;
            this.vLabel6.Text = "&Fin d'exercice : ";
            this.vLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // schemaTextBoxTVAIntra
            // 
            this.schemaTextBoxTVAIntra.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.schemaTextBoxTVAIntra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextBoxTVAIntra.Champs = "tva_intra";
            this.schemaTextBoxTVAIntra.FileSchema = this.TableSchema;
            this.schemaTextBoxTVAIntra.ForceColor = false;
            this.schemaTextBoxTVAIntra.Location = new System.Drawing.Point(243, 183);
            this.schemaTextBoxTVAIntra.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextBoxTVAIntra.Name = "schemaTextBoxTVAIntra";
            this.schemaTextBoxTVAIntra.Size = new System.Drawing.Size(189, 22);
            this.schemaTextBoxTVAIntra.SupportTransparency = false;
            this.schemaTextBoxTVAIntra.TabIndex = 11;
            this.schemaTextBoxTVAIntra.TextInterieur = "Ex : FR 3 0123456789";
            // 
            // vLabelTVA
            // 
            this.vLabelTVA.AutoSize = true;
            this.vLabelTVA.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTVA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTVA.Location = new System.Drawing.Point(8, 187);
            this.vLabelTVA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelTVA.Name = "vLabelTVA";
            this.vLabelTVA.Size = new System.Drawing.Size(205, 16);
            this.vLabelTVA.TabIndex = 10;
            this.vLabelTVA.Text = "Numéro TVA Intracommunautaire";
            this.vLabelTVA.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vTextBoxSiret
            // 
            this.vTextBoxSiret.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.vTextBoxSiret.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxSiret.Champs = "siret";
            this.vTextBoxSiret.FileSchema = this.TableSchema;
            this.vTextBoxSiret.ForceColor = false;
            this.vTextBoxSiret.Location = new System.Drawing.Point(243, 150);
            this.vTextBoxSiret.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxSiret.Name = "vTextBoxSiret";
            this.vTextBoxSiret.Size = new System.Drawing.Size(189, 22);
            this.vTextBoxSiret.SupportTransparency = false;
            this.vTextBoxSiret.TabIndex = 9;
            this.vTextBoxSiret.TextInterieur = "Ex : 0123456789";
            this.vToolTip.SetToolTip(this.vTextBoxSiret, "SIRET de la société");
            // 
            // vLabel5
            // 
            this.vLabel5.AutoSize = true;
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(8, 154);
            this.vLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(48, 16);
            this.vLabel5.TabIndex = 8;
            this.vLabel5.Text = "SI&REN";
            this.vLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vGroupBox3
            // 
            this.vGroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox3.Controls.Add(this.vLabel15);
            this.vGroupBox3.Controls.Add(this.vLabel14);
            this.vGroupBox3.Controls.Add(this.vLabel13);
            this.vGroupBox3.Controls.Add(this.vLabel12);
            this.vGroupBox3.Controls.Add(this.schrm);
            this.vGroupBox3.Controls.Add(this.schvilledugreffe);
            this.vGroupBox3.Controls.Add(this.schrcs);
            this.vGroupBox3.Controls.Add(this.schcapitalsocial);
            this.vGroupBox3.Controls.Add(this.schformejuridique);
            this.vGroupBox3.Controls.Add(this.vLabel11);
            this.vGroupBox3.Controls.Add(this.vLabel4);
            this.vGroupBox3.Controls.Add(this.schemaTextFacture);
            this.vGroupBox3.Controls.Add(this.vLabel3);
            this.vGroupBox3.Controls.Add(this.vLabel20);
            this.vGroupBox3.Controls.Add(this.vLabel2);
            this.vGroupBox3.Controls.Add(this.schemaTextBoxSiteInternet);
            this.vGroupBox3.Controls.Add(this.avPhoneFax);
            this.vGroupBox3.Controls.Add(this.schemaTextBoxEmail);
            this.vGroupBox3.Controls.Add(this.avPhoneTel);
            this.vGroupBox3.Controls.Add(this.schemaTextBoxTVAIntra);
            this.vGroupBox3.Controls.Add(this.vLabel19);
            this.vGroupBox3.Controls.Add(this.vLabel9);
            this.vGroupBox3.Controls.Add(this.vLabelTVA);
            this.vGroupBox3.Controls.Add(this.vLabel8);
            this.vGroupBox3.Controls.Add(this.vLabel5);
            this.vGroupBox3.Controls.Add(this.vTextBoxSiret);
            this.vGroupBox3.Location = new System.Drawing.Point(0, 272);
            this.vGroupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBox3.Name = "vGroupBox3";
            this.vGroupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupBox3.Size = new System.Drawing.Size(441, 412);
            this.vGroupBox3.TabIndex = 2;
            this.vGroupBox3.TabStop = false;
            this.vGroupBox3.Text = "Coordonnées";
            // 
            // vLabel15
            // 
            this.vLabel15.AutoSize = true;
            this.vLabel15.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel15.Location = new System.Drawing.Point(8, 380);
            this.vLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel15.Name = "vLabel15";
            this.vLabel15.Size = new System.Drawing.Size(176, 16);
            this.vLabel15.TabIndex = 22;
            this.vLabel15.Text = "Répertoire des métiers (RM)";
            this.vLabel15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel14
            // 
            this.vLabel14.AutoSize = true;
            this.vLabel14.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel14.Location = new System.Drawing.Point(8, 348);
            this.vLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel14.Name = "vLabel14";
            this.vLabel14.Size = new System.Drawing.Size(191, 16);
            this.vLabel14.TabIndex = 20;
            this.vLabel14.Text = "Ville du greffe d'immatriculation";
            this.vLabel14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel13
            // 
            this.vLabel13.AutoSize = true;
            this.vLabel13.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel13.Location = new System.Drawing.Point(8, 316);
            this.vLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel13.Name = "vLabel13";
            this.vLabel13.Size = new System.Drawing.Size(68, 16);
            this.vLabel13.TabIndex = 18;
            this.vLabel13.Text = "RCS (A/B)";
            this.vLabel13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel12
            // 
            this.vLabel12.AutoSize = true;
            this.vLabel12.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel12.Location = new System.Drawing.Point(8, 284);
            this.vLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel12.Name = "vLabel12";
            this.vLabel12.Size = new System.Drawing.Size(88, 16);
            this.vLabel12.TabIndex = 16;
            this.vLabel12.Text = "Capital social";
            this.vLabel12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // schrm
            // 
            this.schrm.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.schrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schrm.Champs = "rm";
            this.schrm.FileSchema = this.TableSchema;
            this.schrm.ForceColor = false;
            this.schrm.Location = new System.Drawing.Point(243, 377);
            this.schrm.Margin = new System.Windows.Forms.Padding(4);
            this.schrm.Name = "schrm";
            this.schrm.Size = new System.Drawing.Size(189, 22);
            this.schrm.SupportTransparency = false;
            this.schrm.TabIndex = 23;
            this.schrm.TextInterieur = "Ex : 01";
            // 
            // schvilledugreffe
            // 
            this.schvilledugreffe.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.NomPropre;
            this.schvilledugreffe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schvilledugreffe.Champs = "villedugreffe";
            this.schvilledugreffe.FileSchema = this.TableSchema;
            this.schvilledugreffe.ForceColor = false;
            this.schvilledugreffe.Location = new System.Drawing.Point(243, 345);
            this.schvilledugreffe.Margin = new System.Windows.Forms.Padding(4);
            this.schvilledugreffe.Name = "schvilledugreffe";
            this.schvilledugreffe.Size = new System.Drawing.Size(189, 22);
            this.schvilledugreffe.SupportTransparency = false;
            this.schvilledugreffe.TabIndex = 21;
            this.schvilledugreffe.TextInterieur = "Ex : Paris";
            // 
            // schrcs
            // 
            this.schrcs.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.schrcs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schrcs.Champs = "rcs";
            this.schrcs.FileSchema = this.TableSchema;
            this.schrcs.ForceColor = false;
            this.schrcs.Location = new System.Drawing.Point(243, 313);
            this.schrcs.Margin = new System.Windows.Forms.Padding(4);
            this.schrcs.Name = "schrcs";
            this.schrcs.Size = new System.Drawing.Size(189, 22);
            this.schrcs.SupportTransparency = false;
            this.schrcs.TabIndex = 19;
            this.schrcs.TextInterieur = "Ex : A";
            this.vToolTip.SetToolTip(this.schrcs, "A - pour les commerçants personnes physiques ou B - pour les sociétés (personnes morales)");
            // 
            // schcapitalsocial
            // 
            this.schcapitalsocial.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.schcapitalsocial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schcapitalsocial.Champs = "capitalsocial";
            this.schcapitalsocial.FileSchema = this.TableSchema;
            this.schcapitalsocial.ForceColor = false;
            this.schcapitalsocial.Location = new System.Drawing.Point(243, 281);
            this.schcapitalsocial.Margin = new System.Windows.Forms.Padding(4);
            this.schcapitalsocial.Name = "schcapitalsocial";
            this.schcapitalsocial.Size = new System.Drawing.Size(189, 22);
            this.schcapitalsocial.SupportTransparency = false;
            this.schcapitalsocial.TabIndex = 17;
            this.schcapitalsocial.TextInterieur = "Ex : 100 k €";
            // 
            // schformejuridique
            // 
            this.schformejuridique.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.schformejuridique.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schformejuridique.Champs = "formejuridique";
            this.schformejuridique.FileSchema = this.TableSchema;
            this.schformejuridique.ForceColor = false;
            this.schformejuridique.Location = new System.Drawing.Point(243, 249);
            this.schformejuridique.Margin = new System.Windows.Forms.Padding(4);
            this.schformejuridique.Name = "schformejuridique";
            this.schformejuridique.Size = new System.Drawing.Size(189, 22);
            this.schformejuridique.SupportTransparency = false;
            this.schformejuridique.TabIndex = 15;
            this.schformejuridique.TextInterieur = "Ex : SARL";
            // 
            // vLabel11
            // 
            this.vLabel11.AutoSize = true;
            this.vLabel11.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel11.Location = new System.Drawing.Point(8, 252);
            this.vLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel11.Name = "vLabel11";
            this.vLabel11.Size = new System.Drawing.Size(100, 16);
            this.vLabel11.TabIndex = 14;
            this.vLabel11.Text = "Forme juridique";
            this.vLabel11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel4
            // 
            this.vLabel4.AutoSize = true;
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(8, 219);
            this.vLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(94, 16);
            this.vLabel4.TabIndex = 12;
            this.vLabel4.Text = "Code Facture :";
            this.vLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // schemaTextFacture
            // 
            this.schemaTextFacture.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.schemaTextFacture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextFacture.Champs = "codefsoc";
            this.schemaTextFacture.FileSchema = this.TableSchema;
            this.schemaTextFacture.ForceColor = false;
            this.schemaTextFacture.Location = new System.Drawing.Point(243, 215);
            this.schemaTextFacture.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextFacture.Name = "schemaTextFacture";
            this.schemaTextFacture.Size = new System.Drawing.Size(189, 22);
            this.schemaTextFacture.SupportTransparency = false;
            this.schemaTextFacture.TabIndex = 13;
            this.schemaTextFacture.TextInterieur = "Ex : 01";
            this.vToolTip.SetToolTip(this.schemaTextFacture, "Début des codes des factures ou préfixe de la facturation");
            // 
            // vLabel3
            // 
            this.vLabel3.AutoSize = true;
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(8, 122);
            this.vLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(76, 16);
            this.vLabel3.TabIndex = 6;
            this.vLabel3.Text = "Site in&ternet";
            this.vLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel20
            // 
            this.vLabel20.AutoSize = true;
            this.vLabel20.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel20.Location = new System.Drawing.Point(8, 90);
            this.vLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel20.Name = "vLabel20";
            this.vLabel20.Size = new System.Drawing.Size(41, 16);
            this.vLabel20.TabIndex = 4;
            this.vLabel20.Text = "&Email";
            this.vLabel20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel2
            // 
            this.vLabel2.AutoSize = true;
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(11, 90);
            this.vLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(41, 16);
            this.vLabel2.TabIndex = 4;
            this.vLabel2.Text = "&Email";
            this.vLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // schemaTextBoxSiteInternet
            // 
            this.schemaTextBoxSiteInternet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextBoxSiteInternet.Champs = "web1";
            this.schemaTextBoxSiteInternet.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.schemaTextBoxSiteInternet.FileSchema = this.TableSchema;
            this.schemaTextBoxSiteInternet.ForceColor = false;
            this.schemaTextBoxSiteInternet.Location = new System.Drawing.Point(133, 118);
            this.schemaTextBoxSiteInternet.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextBoxSiteInternet.Name = "schemaTextBoxSiteInternet";
            this.schemaTextBoxSiteInternet.Size = new System.Drawing.Size(299, 22);
            this.schemaTextBoxSiteInternet.SupportTransparency = false;
            this.schemaTextBoxSiteInternet.TabIndex = 7;
            this.schemaTextBoxSiteInternet.TextInterieur = "";
            this.vToolTip.SetToolTip(this.schemaTextBoxSiteInternet, "Adresse du site internet");
            // 
            // avPhoneFax
            // 
            this.avPhoneFax.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneFax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.avPhoneFax.ForceColor = false;
            this.avPhoneFax.Location = new System.Drawing.Point(243, 54);
            this.avPhoneFax.Margin = new System.Windows.Forms.Padding(4);
            this.avPhoneFax.Name = "avPhoneFax";
            this.avPhoneFax.NoPays = null;
            this.avPhoneFax.Number = "";
            this.avPhoneFax.Size = new System.Drawing.Size(189, 22);
            this.avPhoneFax.SupportTransparency = false;
            this.avPhoneFax.TabIndex = 3;
            this.avPhoneFax.TextInterieur = "";
            // 
            // schemaTextBoxEmail
            // 
            this.schemaTextBoxEmail.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Minuscule;
            this.schemaTextBoxEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextBoxEmail.Champs = "mail1";
            this.schemaTextBoxEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.schemaTextBoxEmail.FileSchema = this.TableSchema;
            this.schemaTextBoxEmail.ForceColor = false;
            this.schemaTextBoxEmail.Location = new System.Drawing.Point(133, 86);
            this.schemaTextBoxEmail.Margin = new System.Windows.Forms.Padding(4);
            this.schemaTextBoxEmail.Name = "schemaTextBoxEmail";
            this.schemaTextBoxEmail.Size = new System.Drawing.Size(299, 22);
            this.schemaTextBoxEmail.SupportTransparency = false;
            this.schemaTextBoxEmail.TabIndex = 5;
            this.schemaTextBoxEmail.TextInterieur = "";
            this.vToolTip.SetToolTip(this.schemaTextBoxEmail, "Adresse de courrier électronique");
            // 
            // avPhoneTel
            // 
            this.avPhoneTel.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneTel.ForceColor = false;
            this.avPhoneTel.Location = new System.Drawing.Point(243, 17);
            this.avPhoneTel.Margin = new System.Windows.Forms.Padding(4);
            this.avPhoneTel.Name = "avPhoneTel";
            this.avPhoneTel.NoPays = null;
            this.avPhoneTel.Number = "";
            this.avPhoneTel.Size = new System.Drawing.Size(189, 22);
            this.avPhoneTel.SupportTransparency = false;
            this.avPhoneTel.TabIndex = 1;
            this.avPhoneTel.TextInterieur = "";
            // 
            // vLabel19
            // 
            this.vLabel19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.vLabel19.AutoSize = true;
            this.vLabel19.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel19.Location = new System.Drawing.Point(8, 58);
            this.vLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel19.Name = "vLabel19";
            this.vLabel19.Size = new System.Drawing.Size(32, 16);
            this.vLabel19.TabIndex = 2;
            this.vLabel19.Text = "Fa&x ";
            this.vLabel19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel9
            // 
            this.vLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.vLabel9.AutoSize = true;
            this.vLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel9.Location = new System.Drawing.Point(8, 58);
            this.vLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel9.Name = "vLabel9";
            this.vLabel9.Size = new System.Drawing.Size(32, 16);
            this.vLabel9.TabIndex = 2;
            this.vLabel9.Text = "Fa&x ";
            this.vLabel9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabel8
            // 
            this.vLabel8.AutoSize = true;
            this.vLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel8.Location = new System.Drawing.Point(8, 26);
            this.vLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel8.Name = "vLabel8";
            this.vLabel8.Size = new System.Drawing.Size(96, 16);
            this.vLabel8.TabIndex = 0;
            this.vLabel8.Text = "&Téléphone fixe";
            this.vLabel8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // diaporama1
            // 
            this.diaporama1.AllowDrop = true;
            this.diaporama1.BackColor = System.Drawing.SystemColors.Window;
            this.diaporama1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diaporama1.Location = new System.Drawing.Point(8, 22);
            this.diaporama1.Margin = new System.Windows.Forms.Padding(4);
            this.diaporama1.Modifiable = SqlPhotosCollection.DiaporamaModifiableState.Modifiable;
            this.diaporama1.Name = "diaporama1";
            this.diaporama1.OnePictureOnly = true;
            this.diaporama1.PhotosSizeMax = 0;
            this.diaporama1.RepPriorities = RepCommon.Constantes.RepPriorities.Normal;
            this.diaporama1.Size = new System.Drawing.Size(421, 232);
            this.diaporama1.SlideTime = 2000;
            this.diaporama1.TabIndex = 0;
            this.diaporama1.TitleDiaporamaByDefault = "Diaporama";
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.diaporama1);
            this.vGroupBox1.Location = new System.Drawing.Point(4, 4);
            this.vGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.vGroupBox1.Size = new System.Drawing.Size(437, 261);
            this.vGroupBox1.TabIndex = 0;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Logo de la société";
            // 
            // ParamSocietesModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vGroupBox1);
            this.Controls.Add(this.vGroupMain);
            this.Controls.Add(this.vGroupBox3);
            this.Controls.Add(this.vGroupBox2);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ParamSocietesModif";
            this.Size = new System.Drawing.Size(943, 702);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.vGroupBox2.ResumeLayout(false);
            this.vGroupBox2.PerformLayout();
            this.vGroupBox3.ResumeLayout(false);
            this.vGroupBox3.PerformLayout();
            this.vGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override String GetSQLTableName()
        {
            return "societe";
        }

        /// <summary>
        /// Presets the country to the current user's default before the base opening logic runs. It
        /// then fixes the cheque-order lock in its checked state with verification off and disables
        /// the button, so the user cannot toggle the lock while creating a company.
        /// </summary>
        protected override void OnOpeningCreation()
        {
            this.avPays1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;
            base.OnOpeningCreation();
            this.vbVerrou1.Verification = false;
            this.vbVerrou1.Checked = true;
            this.vbVerrou1.Enabled = false;
        }

        #region Creation/chargement métier
        protected override string GetTitleOnCreate()
        {
            // The title goes through LoadPack.Translate, so the French text serves as the lookup
            // key.
            return LoadPack.Translate("Création d'une société");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Modification d'une société");
        }

        /// <summary>
        /// Loads the company whose key is _Reference converted to a string. The anonymous handler
        /// forwards each cheque-order change log from the object to the lock button. Since the
        /// handler is anonymous, it stays attached for the object's lifetime.
        /// </summary>
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            _MetierSociete = MetierSociete.LoadFromSocietes(new ContexteFrontEnd(LoadingTraitment), System.Convert.ToString(_Reference));
            _MetierSociete.EvLogChangementOrdre += delegate (object sender, MetierSociete.EventArgsLogChangementOrdre e) { this.vbVerrou1.UMsgLogCSTRights = e.UMsgLogOrdre; };
            return _MetierSociete;
        }

        protected override CMetier CreationMetier()
        {
            // A new object has no reference; its fields stay at their defaults until DataLoaded
            // and PrepareData run.
            _MetierSociete = new MetierSociete();
            return _MetierSociete;
        }
        #endregion
        #region Traitement
        /// <summary>
        /// Calls base first, then writes every control into _MetierSociete. The phones contribute
        /// their Number, the date control its Date, and the slideshow its NoDiaporama id. The last
        /// five registration fields are set through properties instead of setter methods.
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();
            _MetierSociete.SetSocietesNoPays(this.avPays1.ChoixNo);
            _MetierSociete.SetSocietesNom(this.vTextBoxRaisonSociale.Text);
            _MetierSociete.SetSocietesAdresse1(this.vTextBoxAdr1.Text);
            _MetierSociete.SetSocietesAdresse2(this.vTextBoxAdr2.Text);
            _MetierSociete.SetSocietesAdresse3(this.vTextBoxAdr3.Text);
            _MetierSociete.SetSocietesCodePostal(this.vTextBoxCP.Text);
            _MetierSociete.SetSocietesVille(this.vTextBoxVille.Text);
            _MetierSociete.SetSocietesTel1(avPhoneTel.Number);
            _MetierSociete.SetSocietesFax(avPhoneFax.Number);
            _MetierSociete.SetSocietesDateExercice(avDateFinEx.Date);
            _MetierSociete.SetSocietesMail1(schemaTextBoxEmail.Text);
            _MetierSociete.SetSocietesWeb1(schemaTextBoxSiteInternet.Text);
            _MetierSociete.SetSocietesNoSequencePhoto(diaporama1.NoDiaporama);
            _MetierSociete.SetSocietesSiret(vTextBoxSiret.Text);
            _MetierSociete.SetSocietesOrdreCheque(schemaTextOrdre.Text);
            _MetierSociete.SetSocietesCodeNAF(schemaTextBoxNAF.Text);
            _MetierSociete.SetSocietesCodeTVAIntraCommunautaire(schemaTextBoxTVAIntra.Text);
            _MetierSociete.SetSocieteLibFacturation(this.schemaTextBoxLibPaiement.Text);
            _MetierSociete.SetSocieteCodeFSoc(this.schemaTextFacture.Text);
            _MetierSociete.FormeJuridique = schformejuridique.Text;
            _MetierSociete.CapitalSocial = schcapitalsocial.Text;
            _MetierSociete.RCS = schrcs.Text;
            _MetierSociete.VilleDuGreffe = schvilledugreffe.Text;
            _MetierSociete.RM = schrm.Text;
        }

        /// <summary>
        /// Ignores LoadedData and reads everything from _MetierSociete. The end-of-year date is
        /// pushed through NextGenDate, although PrepareData reads it back through Date.
        /// </summary>
        protected override void DataLoaded(Object LoadedData)
        {
            this.avPays1.ChoixNo = _MetierSociete.GetSocietesNoPays();
            this.vTextBoxRaisonSociale.Text = _MetierSociete.GetSocietesNom();
            this.vTextBoxAdr1.Text = _MetierSociete.GetSocietesAdresse1();
            this.vTextBoxAdr2.Text = _MetierSociete.GetSocietesAdresse2();
            this.vTextBoxAdr3.Text = _MetierSociete.GetSocietesAdresse3();
            this.vTextBoxCP.Text = _MetierSociete.GetSocietesCodePostal();
            this.vTextBoxVille.Text = _MetierSociete.GetSocietesVille();
            this.avPhoneTel.Number = _MetierSociete.GetSocietesTel1();
            this.avPhoneFax.Number = _MetierSociete.GetSocietesFax();
            this.avDateFinEx.NextGenDate = _MetierSociete.GetSocietesDateExercice();
            this.vTextBoxSiret.Text = _MetierSociete.GetSocietesSiret();
            this.schemaTextOrdre.Text = _MetierSociete.GetSocietesOrdreCheque();
            this.diaporama1.NoDiaporama = _MetierSociete.GetSocietesNoSequencePhoto();
            this.schemaTextBoxEmail.Text = _MetierSociete.GetSocietesMail1();
            this.schemaTextBoxSiteInternet.Text = _MetierSociete.GetSocietesWeb1();
            this.schemaTextBoxNAF.Text = _MetierSociete.GetSocietesCodeNAF();
            this.schemaTextBoxTVAIntra.Text = _MetierSociete.GetSocietesCodeTVAIntraCommunautaire();
            // Splits the stored billing label on '\n' into Lines for the multiline box. For
            // example, "Line A\nLine B" shows as two lines, and an empty label gives a single
            // empty line.
            this.schemaTextBoxLibPaiement.Lines = _MetierSociete.GetSocieteLibFacturation().Split('\n');
            this.schemaTextFacture.Text = _MetierSociete.GetSocieteCodeFSoc();
            this.schformejuridique.Text = _MetierSociete.FormeJuridique;
            this.schcapitalsocial.Text = _MetierSociete.CapitalSocial;
            this.schrcs.Text = _MetierSociete.RCS;
            this.schvilledugreffe.Text = _MetierSociete.VilleDuGreffe;
            this.schrm.Text = _MetierSociete.RM;
        }
        #endregion

        protected override bool CheckData()
        {
            bool tvaok = true;
            // The object reports each failed rule through this callback with a numeric code. Codes
            // 1 to 12 each point to one control to highlight, and code 2 (the country) is reported
            // by the country picker itself through CheckMustExist. Any other code highlights
            // nothing. The object is given a context built on a ProgressTraitment with all-null
            // arguments.
            bool b = _MetierSociete.CheckData(new ContexteFrontEnd(new ProgressTraitment(null, null, null)), delegate (object sender, CMetier.CheckDataEventArgs e)
            {
                switch (e.Erreur)
                {
                    case 1:
                        new VCtrlHotSpot(this.vTextBoxRaisonSociale, 150994945);
                        break;
                    case 2:
                        this.avPays1.CheckMustExist(true);
                        break;
                    case 3:
                        new VCtrlHotSpot(this.vTextBoxSiret, 150994945);
                        break;
                    case 4:
                        new VCtrlHotSpot(this.schemaTextBoxNAF, 150994945);
                        break;
                    case 5:
                        // Code 5 is the object's own VAT check, and clearing tvaok keeps a code
                        // that already failed it from being sent on to Verification.
                        tvaok = false;
                        new VCtrlHotSpot(this.schemaTextBoxTVAIntra, 150994945);
                        break;
                    case 6:
                        new VCtrlHotSpot(this.schemaTextFacture, 150994945);
                        break;
                    case 7:
                        new VCtrlHotSpot(this.avDateFinEx, 150994945);
                        break;
                    case 8:
                        new VCtrlHotSpot(this.schformejuridique, 150994945);
                        break;
                    case 9:
                        new VCtrlHotSpot(this.schcapitalsocial, 150994945);
                        break;
                    case 10:
                        new VCtrlHotSpot(this.schvilledugreffe, 150994945);
                        break;
                    case 11:
                        new VCtrlHotSpot(this.schrcs, 150994945);
                        break;
                    case 12:
                        new VCtrlHotSpot(this.schrm, 150994945);
                        break;
                }
            });

            // Runs the extra check only when the VAT code differs from the last accepted one and
            // passed the object's check. This happens even when b is already false because of
            // other errors. Spaces are removed first, so "FR 12 345" is sent as "FR12345".
            if (oldtvacode != _MetierSociete.GetSocietesCodeTVAIntraCommunautaire() && tvaok)
            {
                var validationResult = _MetierSociete.Verification(_MetierSociete.GetSocietesCodeTVAIntraCommunautaire().Replace(" ", ""));
                if (!validationResult.isValid)
                {
                    // oldtvacode is left unchanged here, so the same code is verified again on the
                    // next save attempt.
                    new VCtrlHotSpot(this.schemaTextBoxTVAIntra, new UEG_Error(150995109, "Le code de TVA Intracommunautaire n'est pas un code de TVA valide"));
                    b = false;
                }
                else
                {
                    // Remembering the accepted code means saving again without editing it skips
                    // Verification.
                    oldtvacode = _MetierSociete.GetSocietesCodeTVAIntraCommunautaire();
                    // The information box is skipped when the returned vatNumber is "0"; the code
                    // is still accepted in that case.
                    if (validationResult.vatNumber != "0")
                    {
                        // The returned address contains two-character "\n" sequences, and Replace
                        // turns them into real line breaks before display.
                        MessageBox.Show(this.FindForm(), LoadPack.Translate("Le numéro de TVA Intracommunautaire a été vérifié et est valide.\n\nInformations retournées par la commission européenne :\n\n")
                            + LoadPack.Translate("Numéro de TVA : ") + validationResult.vatNumber + "\n"
                            + LoadPack.Translate("Nom : ") + validationResult.name + "\n"
                            + LoadPack.Translate("Adresse : ") + validationResult.address.Replace("\\n", "\n") + "\n\n"
                            , LoadPack.Translate("Vérification du numéro de TVA Intracommunautaire"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            // The result is false if the object reported any error or the VAT code was rejected.
            // The information box does not change this result.
            return b;
        }

        #endregion
    }
}
