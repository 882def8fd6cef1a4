using System.Windows.Forms;
using System.Drawing;
using VegaControl;
using AvTextBox;
using LienSGBDM.UIs;

namespace BaseSetup
{
	partial class ParamContactMarqueModif : TemplateRecord.RecordMetier
	{
		private VegaControl.VGroupBox vGroupMain;
		private VegaControl.VGroupBox vGroupBoxTels;
		private VegaControl.VLabel vLabelTelAutre;
		private VegaControl.VLabel vLabelTelPortable;
		private VegaControl.VLabel vLabelEmail2;
		private VegaControl.VLabel vLabelEmail1;
		private VegaControl.VLabel vLabelFax;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxEmail2;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxEmail1;
		private VegaControl.VLabel vLabelTelBureau;
		private AvTextBox.AvRechFile vRechMarque;
		private VegaControl.VLabel vLabelMarque;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxPrenom;
		private VegaControl.VLabel vLabelPrenom;
		private VegaControl.VLabel vLabelPays;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxVille;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxCP;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr3;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr2;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr1;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxNom;
		private VegaControl.VLabel vLabelVille;
		private VegaControl.VLabel vLabelCP;
		private VegaControl.VLabel vLabelAdresse;
		private VegaControl.VLabel vLabelNom;
		private AvTextBox.AvRechFile vRechPays;
		private AvTextBox.AvPhone avPhoneFax;
		private AvTextBox.AvPhone avPhoneTelAutre;
		private AvTextBox.AvPhone avPhoneTelPortable;
		private AvTextBox.AvPhone avPhoneTelBureau;

		//Attention : la procédure suivante est requise par le Concepteur Windows Form
		//Elle peut être modifiée en utilisant le Concepteur Windows Form.  
		//Ne la modifiez pas en utilisant l'éditeur de code.
		private void InitializeComponent()
		{
			this.vGroupMain = new VegaControl.VGroupBox();
			this.vRechPays = new AvTextBox.AvRechFile();
			this.vRechMarque = new AvTextBox.AvRechFile();
			this.vLabelMarque = new VegaControl.VLabel();
			this.vTextBoxPrenom = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelPrenom = new VegaControl.VLabel();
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
			this.vGroupBoxTels = new VegaControl.VGroupBox();
			this.avPhoneFax = new AvTextBox.AvPhone();
			this.avPhoneTelAutre = new AvTextBox.AvPhone();
			this.avPhoneTelPortable = new AvTextBox.AvPhone();
			this.avPhoneTelBureau = new AvTextBox.AvPhone();
			this.vLabelTelAutre = new VegaControl.VLabel();
			this.vLabelTelPortable = new VegaControl.VLabel();
			this.vLabelEmail2 = new VegaControl.VLabel();
			this.vLabelEmail1 = new VegaControl.VLabel();
			this.vLabelFax = new VegaControl.VLabel();
			this.vTextBoxEmail2 = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxEmail1 = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelTelBureau = new VegaControl.VLabel();
			this.vGroupMain.SuspendLayout();
			this.vGroupBoxTels.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupMain
			// 
			this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupMain.Controls.Add(this.vRechPays);
			this.vGroupMain.Controls.Add(this.vRechMarque);
			this.vGroupMain.Controls.Add(this.vLabelMarque);
			this.vGroupMain.Controls.Add(this.vTextBoxPrenom);
			this.vGroupMain.Controls.Add(this.vLabelPrenom);
			this.vGroupMain.Controls.Add(this.vLabelPays);
			this.vGroupMain.Controls.Add(this.vTextBoxVille);
			this.vGroupMain.Controls.Add(this.vTextBoxCP);
			this.vGroupMain.Controls.Add(this.vTextBoxAdr3);
			this.vGroupMain.Controls.Add(this.vTextBoxAdr2);
			this.vGroupMain.Controls.Add(this.vTextBoxAdr1);
			this.vGroupMain.Controls.Add(this.vTextBoxNom);
			this.vGroupMain.Controls.Add(this.vLabelVille);
			this.vGroupMain.Controls.Add(this.vLabelCP);
			this.vGroupMain.Controls.Add(this.vLabelAdresse);
			this.vGroupMain.Controls.Add(this.vLabelNom);
			this.vGroupMain.Location = new System.Drawing.Point(0, 0);
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Size = new System.Drawing.Size(349, 252);
			this.vGroupMain.TabIndex = 0;
			this.vGroupMain.TabStop = false;
			this.vGroupMain.Text = "Coordonnées du contact";
			// 
			// vRechPays
			// 
			this.vRechPays.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vRechPays.BackColor = System.Drawing.SystemColors.Control;
			this.vRechPays.FormSize = new System.Drawing.Size(0, 0);
			this.vRechPays.IgnoreRef = "";
			this.vRechPays.Location = new System.Drawing.Point(88, 220);
			this.vRechPays.MaxLength = 32767;
			this.vRechPays.Name = "avPays1";
			this.vRechPays.Size = new System.Drawing.Size(253, 23);
			this.vRechPays.TabIndex = 15;
			this.vRechPays.TableToUse = AvTextBox.AvRechFile.table.Pays;
			// 
			// vRechMarque
			// 
			this.vRechMarque.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vRechMarque.BackColor = System.Drawing.SystemColors.Control;
			this.vRechMarque.FormSize = new System.Drawing.Size(0, 0);
			this.vRechMarque.IgnoreRef = "";
			this.vRechMarque.Location = new System.Drawing.Point(88, 19);
			this.vRechMarque.MaxLength = 32767;
			this.vRechMarque.Name = "avRechercheMarque";
			this.vRechMarque.Size = new System.Drawing.Size(253, 23);
			this.vRechMarque.TabIndex = 1;
			this.vRechMarque.TableToUse = AvTextBox.AvRechFile.table.Marque;
			// 
			// vLabelMarque
			// 
			this.vLabelMarque.AutoSize = true;
			this.vLabelMarque.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelMarque.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelMarque.Location = new System.Drawing.Point(6, 23);
			this.vLabelMarque.Name = "vLabelMarque";
			this.vLabelMarque.Size = new System.Drawing.Size(43, 13);
			this.vLabelMarque.TabIndex = 0;
			this.vLabelMarque.Text = "&Marque";
			// 
			// vTextBoxPrenom
			// 
			this.vTextBoxPrenom.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Texte;
			this.vTextBoxPrenom.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxPrenom.Champs = "prenom";
			this.vTextBoxPrenom.FileSchema = TableSchema;
			this.vTextBoxPrenom.ForceColor = false;
			this.vTextBoxPrenom.Location = new System.Drawing.Point(88, 75);
			this.vTextBoxPrenom.Name = "vTextBoxPrenom";
			this.vTextBoxPrenom.Size = new System.Drawing.Size(253, 20);
			this.vTextBoxPrenom.SupportTransparency = false;
			this.vTextBoxPrenom.TabIndex = 5;
			this.vTextBoxPrenom.TextInterieur = "";
			this.vTextBoxPrenom.TextChanged += new System.EventHandler(this.vTextBoxPrenom_TextChanged);
			// 
			// vLabelPrenom
			// 
			this.vLabelPrenom.AutoSize = true;
			this.vLabelPrenom.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelPrenom.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelPrenom.Location = new System.Drawing.Point(6, 78);
			this.vLabelPrenom.Name = "vLabelPrenom";
			this.vLabelPrenom.Size = new System.Drawing.Size(43, 13);
			this.vLabelPrenom.TabIndex = 4;
			this.vLabelPrenom.Text = "&Prénom";
			this.vLabelPrenom.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelPays
			// 
			this.vLabelPays.AutoSize = true;
			this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelPays.Location = new System.Drawing.Point(6, 224);
			this.vLabelPays.Name = "vLabelPays";
			this.vLabelPays.Size = new System.Drawing.Size(30, 13);
			this.vLabelPays.TabIndex = 14;
			this.vLabelPays.Text = "Pa&ys";
			this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vTextBoxVille
			// 
			this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Texte;
			this.vTextBoxVille.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxVille.Champs = "ville";
			this.vTextBoxVille.FileSchema = TableSchema;
			this.vTextBoxVille.ForceColor = false;
			this.vTextBoxVille.Location = new System.Drawing.Point(216, 194);
			this.vTextBoxVille.Name = "vTextBoxVille";
			this.vTextBoxVille.Size = new System.Drawing.Size(125, 20);
			this.vTextBoxVille.SupportTransparency = false;
			this.vTextBoxVille.TabIndex = 13;
			this.vTextBoxVille.TextInterieur = "";
			this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
			// 
			// vTextBoxCP
			// 
			this.vTextBoxCP.Champs = "code_postal";
			this.vTextBoxCP.FileSchema = TableSchema;
			this.vTextBoxCP.ForceColor = false;
			this.vTextBoxCP.Location = new System.Drawing.Point(88, 194);
			this.vTextBoxCP.Name = "vTextBoxCP";
			this.vTextBoxCP.Size = new System.Drawing.Size(72, 20);
			this.vTextBoxCP.SupportTransparency = false;
			this.vTextBoxCP.TabIndex = 11;
			this.vTextBoxCP.TextInterieur = "";
			this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
			// 
			// vTextBoxAdr3
			// 
			this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.vTextBoxAdr3.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxAdr3.Champs = "adresse3";
			this.vTextBoxAdr3.FileSchema = TableSchema;
			this.vTextBoxAdr3.ForceColor = false;
			this.vTextBoxAdr3.Location = new System.Drawing.Point(9, 168);
			this.vTextBoxAdr3.Name = "vTextBoxAdr3";
			this.vTextBoxAdr3.Size = new System.Drawing.Size(332, 20);
			this.vTextBoxAdr3.SupportTransparency = false;
			this.vTextBoxAdr3.TabIndex = 9;
			this.vTextBoxAdr3.TextInterieur = "Complément d’adresse";
			this.vTextBoxAdr3.TextChanged += new System.EventHandler(this.vTextBoxAdr3_TextChanged);
			// 
			// vTextBoxAdr2
			// 
			this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.vTextBoxAdr2.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxAdr2.Champs = "adresse2";
			this.vTextBoxAdr2.FileSchema = TableSchema;
			this.vTextBoxAdr2.ForceColor = false;
			this.vTextBoxAdr2.Location = new System.Drawing.Point(9, 144);
			this.vTextBoxAdr2.Name = "vTextBoxAdr2";
			this.vTextBoxAdr2.Size = new System.Drawing.Size(332, 20);
			this.vTextBoxAdr2.SupportTransparency = false;
			this.vTextBoxAdr2.TabIndex = 8;
			this.vTextBoxAdr2.TextInterieur = "Complément d’adresse";
			this.vTextBoxAdr2.TextChanged += new System.EventHandler(this.vTextBoxAdr2_TextChanged);
			// 
			// vTextBoxAdr1
			// 
			this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.vTextBoxAdr1.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxAdr1.Champs = "adresse1";
			this.vTextBoxAdr1.FileSchema = TableSchema;
			this.vTextBoxAdr1.ForceColor = false;
			this.vTextBoxAdr1.Location = new System.Drawing.Point(9, 120);
			this.vTextBoxAdr1.Name = "vTextBoxAdr1";
			this.vTextBoxAdr1.Size = new System.Drawing.Size(332, 20);
			this.vTextBoxAdr1.SupportTransparency = false;
			this.vTextBoxAdr1.TabIndex = 7;
			this.vTextBoxAdr1.TextInterieur = " N° et rue";
			this.vTextBoxAdr1.TextChanged += new System.EventHandler(this.vTextBoxAdr1_TextChanged);
			// 
			// vTextBoxNom
			// 
			this.vTextBoxNom.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Texte;
			this.vTextBoxNom.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxNom.Champs = "nom";
			this.vTextBoxNom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.vTextBoxNom.FileSchema = TableSchema;
			this.vTextBoxNom.ForceColor = false;
			this.vTextBoxNom.Location = new System.Drawing.Point(88, 49);
			this.vTextBoxNom.Name = "vTextBoxNom";
			this.vTextBoxNom.Size = new System.Drawing.Size(253, 20);
			this.vTextBoxNom.SupportTransparency = false;
			this.vTextBoxNom.TabIndex = 3;
			this.vTextBoxNom.TextInterieur = "";
			this.vTextBoxNom.TextChanged += new System.EventHandler(this.vTextBoxNom_TextChanged);
			// 
			// vLabelVille
			// 
			this.vLabelVille.AutoSize = true;
			this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelVille.Location = new System.Drawing.Point(184, 197);
			this.vLabelVille.Name = "vLabelVille";
			this.vLabelVille.Size = new System.Drawing.Size(26, 13);
			this.vLabelVille.TabIndex = 12;
			this.vLabelVille.Text = "Vi&lle";
			this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelCP
			// 
			this.vLabelCP.AutoSize = true;
			this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelCP.Location = new System.Drawing.Point(6, 197);
			this.vLabelCP.Name = "vLabelCP";
			this.vLabelCP.Size = new System.Drawing.Size(63, 13);
			this.vLabelCP.TabIndex = 10;
			this.vLabelCP.Text = "&Code postal";
			this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelAdresse
			// 
			this.vLabelAdresse.AutoSize = true;
			this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelAdresse.Location = new System.Drawing.Point(6, 101);
			this.vLabelAdresse.Name = "vLabelAdresse";
			this.vLabelAdresse.Size = new System.Drawing.Size(45, 13);
			this.vLabelAdresse.TabIndex = 6;
			this.vLabelAdresse.Text = "A&dresse";
			this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelNom
			// 
			this.vLabelNom.AutoSize = true;
			this.vLabelNom.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelNom.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelNom.Location = new System.Drawing.Point(6, 52);
			this.vLabelNom.Name = "vLabelNom";
			this.vLabelNom.Size = new System.Drawing.Size(29, 13);
			this.vLabelNom.TabIndex = 2;
			this.vLabelNom.Text = "&Nom";
			this.vLabelNom.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vGroupBoxTels
			// 
			this.vGroupBoxTels.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vGroupBoxTels.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBoxTels.Controls.Add(this.avPhoneFax);
			this.vGroupBoxTels.Controls.Add(this.avPhoneTelAutre);
			this.vGroupBoxTels.Controls.Add(this.avPhoneTelPortable);
			this.vGroupBoxTels.Controls.Add(this.avPhoneTelBureau);
			this.vGroupBoxTels.Controls.Add(this.vLabelTelAutre);
			this.vGroupBoxTels.Controls.Add(this.vLabelTelPortable);
			this.vGroupBoxTels.Controls.Add(this.vLabelEmail2);
			this.vGroupBoxTels.Controls.Add(this.vLabelEmail1);
			this.vGroupBoxTels.Controls.Add(this.vLabelFax);
			this.vGroupBoxTels.Controls.Add(this.vTextBoxEmail2);
			this.vGroupBoxTels.Controls.Add(this.vTextBoxEmail1);
			this.vGroupBoxTels.Controls.Add(this.vLabelTelBureau);
			this.vGroupBoxTels.Location = new System.Drawing.Point(355, 3);
			this.vGroupBoxTels.Name = "vGroupBoxTels";
			this.vGroupBoxTels.Size = new System.Drawing.Size(337, 249);
			this.vGroupBoxTels.TabIndex = 1;
			this.vGroupBoxTels.TabStop = false;
			this.vGroupBoxTels.Text = "Coordonnées téléphoniques";
			// 
			// avPhoneFax
			// 
			this.avPhoneFax.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.avPhoneFax.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.avPhoneFax.ForceColor = false;
			this.avPhoneFax.Location = new System.Drawing.Point(146, 117);
			this.avPhoneFax.Name = "avPhoneFax";
			this.avPhoneFax.NoPays = null;
			this.avPhoneFax.Number = "";
			this.avPhoneFax.Size = new System.Drawing.Size(182, 20);
			this.avPhoneFax.SupportTransparency = false;
			this.avPhoneFax.TabIndex = 7;
			this.avPhoneFax.TextInterieur = "";
			this.avPhoneFax.TextChanged += new System.EventHandler(this.avPhoneFax_TextChanged);
			// 
			// avPhoneTelAutre
			// 
			this.avPhoneTelAutre.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.avPhoneTelAutre.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.avPhoneTelAutre.ForceColor = false;
			this.avPhoneTelAutre.Location = new System.Drawing.Point(146, 85);
			this.avPhoneTelAutre.Name = "avPhoneTelAutre";
			this.avPhoneTelAutre.NoPays = null;
			this.avPhoneTelAutre.Number = "";
			this.avPhoneTelAutre.Size = new System.Drawing.Size(182, 20);
			this.avPhoneTelAutre.SupportTransparency = false;
			this.avPhoneTelAutre.TabIndex = 5;
			this.avPhoneTelAutre.TextInterieur = "";
			this.avPhoneTelAutre.TextChanged += new System.EventHandler(this.avPhoneTelAutre_TextChanged);
			// 
			// avPhoneTelPortable
			// 
			this.avPhoneTelPortable.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.avPhoneTelPortable.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.avPhoneTelPortable.ForceColor = false;
			this.avPhoneTelPortable.Location = new System.Drawing.Point(146, 51);
			this.avPhoneTelPortable.Name = "avPhoneTelPortable";
			this.avPhoneTelPortable.NoPays = null;
			this.avPhoneTelPortable.Number = "";
			this.avPhoneTelPortable.Size = new System.Drawing.Size(182, 20);
			this.avPhoneTelPortable.SupportTransparency = false;
			this.avPhoneTelPortable.TabIndex = 3;
			this.avPhoneTelPortable.TextInterieur = "";
			this.avPhoneTelPortable.TextChanged += new System.EventHandler(this.avPhoneTelPortable_TextChanged);
			// 
			// avPhoneTelBureau
			// 
			this.avPhoneTelBureau.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Adresse;
			this.avPhoneTelBureau.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.avPhoneTelBureau.ForceColor = false;
			this.avPhoneTelBureau.Location = new System.Drawing.Point(146, 20);
			this.avPhoneTelBureau.Name = "avPhoneTelBureau";
			this.avPhoneTelBureau.NoPays = null;
			this.avPhoneTelBureau.Number = "";
			this.avPhoneTelBureau.Size = new System.Drawing.Size(182, 20);
			this.avPhoneTelBureau.SupportTransparency = false;
			this.avPhoneTelBureau.TabIndex = 1;
			this.avPhoneTelBureau.TextInterieur = "";
			this.avPhoneTelBureau.TextChanged += new System.EventHandler(this.avPhoneTelBureau_TextChanged);
			// 
			// vLabelTelAutre
			// 
			this.vLabelTelAutre.AutoSize = true;
			this.vLabelTelAutre.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelTelAutre.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelTelAutre.Location = new System.Drawing.Point(6, 88);
			this.vLabelTelAutre.Name = "vLabelTelAutre";
			this.vLabelTelAutre.Size = new System.Drawing.Size(92, 13);
			this.vLabelTelAutre.TabIndex = 4;
			this.vLabelTelAutre.Text = "Téléphone (Autre)";
			this.vLabelTelAutre.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelTelPortable
			// 
			this.vLabelTelPortable.AutoSize = true;
			this.vLabelTelPortable.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelTelPortable.Location = new System.Drawing.Point(6, 54);
			this.vLabelTelPortable.Name = "vLabelTelPortable";
			this.vLabelTelPortable.Size = new System.Drawing.Size(102, 13);
			this.vLabelTelPortable.TabIndex = 2;
			this.vLabelTelPortable.Text = "Téléphone p&ortable ";
			this.vLabelTelPortable.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelEmail2
			// 
			this.vLabelEmail2.AutoSize = true;
			this.vLabelEmail2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelEmail2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelEmail2.Location = new System.Drawing.Point(6, 200);
			this.vLabelEmail2.Name = "vLabelEmail2";
			this.vLabelEmail2.Size = new System.Drawing.Size(42, 13);
			this.vLabelEmail2.TabIndex = 10;
			this.vLabelEmail2.Text = "EMa&il 2";
			// 
			// vLabelEmail1
			// 
			this.vLabelEmail1.AutoSize = true;
			this.vLabelEmail1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelEmail1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelEmail1.Location = new System.Drawing.Point(6, 151);
			this.vLabelEmail1.Name = "vLabelEmail1";
			this.vLabelEmail1.Size = new System.Drawing.Size(42, 13);
			this.vLabelEmail1.TabIndex = 8;
			this.vLabelEmail1.Text = "&EMail 1";
			// 
			// vLabelFax
			// 
			this.vLabelFax.AutoSize = true;
			this.vLabelFax.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelFax.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelFax.Location = new System.Drawing.Point(6, 122);
			this.vLabelFax.Name = "vLabelFax";
			this.vLabelFax.Size = new System.Drawing.Size(24, 13);
			this.vLabelFax.TabIndex = 6;
			this.vLabelFax.Text = "&Fax";
			// 
			// vTextBoxEmail2
			// 
			this.vTextBoxEmail2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.NomDeVariable;
			this.vTextBoxEmail2.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxEmail2.Champs = "mail2";
			this.vTextBoxEmail2.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.vTextBoxEmail2.FileSchema = TableSchema;
			this.vTextBoxEmail2.ForceColor = false;
			this.vTextBoxEmail2.Location = new System.Drawing.Point(9, 218);
			this.vTextBoxEmail2.Name = "vTextBoxEmail2";
			this.vTextBoxEmail2.Size = new System.Drawing.Size(319, 20);
			this.vTextBoxEmail2.SupportTransparency = false;
			this.vTextBoxEmail2.TabIndex = 11;
			this.vTextBoxEmail2.TextInterieur = "";
			this.vTextBoxEmail2.TextChanged += new System.EventHandler(this.vTextBoxEmail2_TextChanged);
			// 
			// vTextBoxEmail1
			// 
			this.vTextBoxEmail1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.NomDeVariable;
			this.vTextBoxEmail1.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.vTextBoxEmail1.Champs = "mail1";
			this.vTextBoxEmail1.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.vTextBoxEmail1.FileSchema = TableSchema;
			this.vTextBoxEmail1.ForceColor = false;
			this.vTextBoxEmail1.Location = new System.Drawing.Point(9, 169);
			this.vTextBoxEmail1.Name = "vTextBoxEmail1";
			this.vTextBoxEmail1.Size = new System.Drawing.Size(319, 20);
			this.vTextBoxEmail1.SupportTransparency = false;
			this.vTextBoxEmail1.TabIndex = 9;
			this.vTextBoxEmail1.TextInterieur = "";
			this.vTextBoxEmail1.TextChanged += new System.EventHandler(this.vTextBoxEmail1_TextChanged);
			// 
			// vLabelTelBureau
			// 
			this.vLabelTelBureau.AutoSize = true;
			this.vLabelTelBureau.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelTelBureau.Location = new System.Drawing.Point(6, 23);
			this.vLabelTelBureau.Name = "vLabelTelBureau";
			this.vLabelTelBureau.Size = new System.Drawing.Size(94, 13);
			this.vLabelTelBureau.TabIndex = 0;
			this.vLabelTelBureau.Text = "Téléphone &bureau";
			this.vLabelTelBureau.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// ParamContactMarqueModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vGroupMain);
			this.Controls.Add(this.vGroupBoxTels);
			this.Name = "ParamContactMarqueModif";
			this.Size = new System.Drawing.Size(692, 252);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.vGroupBoxTels.ResumeLayout(false);
			this.vGroupBoxTels.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
