/*
 * Edits one supplier contact in a Windows Forms record screen, binding each field to a
 * MetierContactFournisseur business object. It has two modes, chosen by whether MetierParent was
 * given a MetierFournisseur. With a parent, the contact is added, fetched, deleted and saved
 * through the parent, and the supplier picker is fixed to that parent and disabled. Without one,
 * the contact is loaded by its reference and the base RecordMetier deletes and writes it.
 * CreationMetier or ModificationMetier builds the business object, DataLoaded fills the controls,
 * and every TextChanged handler then copies edits straight back into that object.
 */
using AvTextBox;
using Browse;
using LienSGBDM;
using LienSGBDM.UIs;
using LoadResources;
using RepGestionBase.Replication;
using RepGestionSQL;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using TemplateObjet;
using TemplateRecord;
using logger;
using RepMetier;
using RepGestionBase;
using VegaControl;
using System.Security.Permissions;
using AvForm;
using piu_GestionStock.Metier.BaseSetup;
using DesignProgress;
using Parametre;

namespace BaseSetup
{
	/// <summary>
	/// IModifContact adds only the write-only MetierParent property; everything else comes from the
	/// RecordMetier overrides.
	/// </summary>
	public class ParamContactFournModif : RecordMetier, IModifContact
	{
        #region Membres

        /// <summary>
        /// Contact being edited, assigned only by CreationMetier or ModificationMetier. Every
        /// TextChanged handler dereferences it, so no field text may change before one of those has
        /// run.
        /// </summary>
        MetierContactFournisseur _MetierContactFournisseur;
        /// <summary>
        /// Optional owning supplier. When non-null, the form works in parent mode: contacts are
        /// added, looked up and removed through this object, and WritingData skips the base write.
        /// </summary>
        MetierFournisseur _MetierFournisseur;

        #endregion Membres

        #region Designer

        private VGroupBox vGroupMain;
        private VLabel vLabelPays;
        private SchemaTextBox vTextBoxVille;
        private SchemaTextBox vTextBoxCP;
        private SchemaTextBox vTextBoxAdr3;
        private SchemaTextBox vTextBoxAdr2;
        private SchemaTextBox vTextBoxAdr1;
        private SchemaTextBox vTextBoxNom;
        private VLabel vLabelVille;
        private VLabel vLabelCP;
        private VLabel vLabelAdresse;
        private VLabel vLabelNom;
        private SchemaTextBox vTextBoxPrenom;
        private VLabel vLabelPrenom;
        private VGroupBox vGroupBoxTels;
        private VLabel vLabelTelAutre;
        private VLabel vLabelTelPortable;
        private VLabel vLabelEmail2;
        private VLabel vLabelEmail1;
        private VLabel vLabelFax;
        private SchemaTextBox vTextBoxEmail2;
        private SchemaTextBox vTextBoxEmail1;
        private VLabel vLabelTelBureau;
        private VLabel vLabelFournisseur;
        private AvRechFile avRechercheFourn;
        private AvRechFile avPays1;
        private AvPhone avPhoneTelBureau;
        private AvPhone avPhoneFax;
        private AvPhone avPhoneTelAutre;
        private AvPhone avPhoneTelPortable;

        /// <summary>
        /// Places two group boxes side by side: 320 wide at x 0 and 342 wide at x 326, inside a
        /// 668-wide control. Each SchemaTextBox is bound to a TableSchema column through Champs.
        /// Each editable control's TextChanged is wired to a handler below that copies its value
        /// into the business object.
        /// </summary>
        private void InitializeComponent()
        {
            vGroupMain = new VGroupBox();
            avPays1 = new AvRechFile();
            avRechercheFourn = new AvRechFile();
            vLabelFournisseur = new VLabel();
            vTextBoxPrenom = new SchemaTextBox();
            vLabelPrenom = new VLabel();
            vLabelPays = new VLabel();
            vTextBoxVille = new SchemaTextBox();
            vTextBoxCP = new SchemaTextBox();
            vTextBoxAdr3 = new SchemaTextBox();
            vTextBoxAdr2 = new SchemaTextBox();
            vTextBoxAdr1 = new SchemaTextBox();
            vTextBoxNom = new SchemaTextBox();
            vLabelVille = new VLabel();
            vLabelCP = new VLabel();
            vLabelAdresse = new VLabel();
            vLabelNom = new VLabel();
            vGroupBoxTels = new VGroupBox();
            avPhoneFax = new AvPhone();
            avPhoneTelAutre = new AvPhone();
            avPhoneTelPortable = new AvPhone();
            avPhoneTelBureau = new AvPhone();
            vLabelTelAutre = new VLabel();
            vLabelTelPortable = new VLabel();
            vLabelEmail2 = new VLabel();
            vLabelEmail1 = new VLabel();
            vLabelFax = new VLabel();
            vTextBoxEmail2 = new SchemaTextBox();
            vTextBoxEmail1 = new SchemaTextBox();
            vLabelTelBureau = new VLabel();
            vGroupMain.SuspendLayout();
            vGroupBoxTels.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            vGroupMain.BackColor = SystemColors.Control;
            vGroupMain.Controls.Add(avPays1);
            vGroupMain.Controls.Add(avRechercheFourn);
            vGroupMain.Controls.Add(vLabelFournisseur);
            vGroupMain.Controls.Add(vTextBoxPrenom);
            vGroupMain.Controls.Add(vLabelPrenom);
            vGroupMain.Controls.Add(vLabelPays);
            vGroupMain.Controls.Add(vTextBoxVille);
            vGroupMain.Controls.Add(vTextBoxCP);
            vGroupMain.Controls.Add(vTextBoxAdr3);
            vGroupMain.Controls.Add(vTextBoxAdr2);
            vGroupMain.Controls.Add(vTextBoxAdr1);
            vGroupMain.Controls.Add(vTextBoxNom);
            vGroupMain.Controls.Add(vLabelVille);
            vGroupMain.Controls.Add(vLabelCP);
            vGroupMain.Controls.Add(vLabelAdresse);
            vGroupMain.Controls.Add(vLabelNom);
            vGroupMain.Location = new Point(0, 0);
            vGroupMain.Name = "vGroupMain";
            vGroupMain.Size = new Size(320, 252);
            vGroupMain.TabIndex = 0;
            vGroupMain.TabStop = false;
            vGroupMain.Text = "Coordonnées du contact";
            // 
            // avPays1
            // 
            avPays1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            avPays1.BackColor = SystemColors.Control;
            avPays1.FormSize = new Size(0, 0);
            avPays1.IgnoreRef = "";
            avPays1.Location = new Point(78, 220);
            avPays1.MaxLength = 32767;
            avPays1.Name = "avPays1";
            avPays1.Size = new Size(234, 23);
            avPays1.TabIndex = 15;
            avPays1.TableToUse = AvRechFile.table.pays;
            // 
            // avRechercheFourn
            // 
            avRechercheFourn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            avRechercheFourn.BackColor = SystemColors.Control;
            avRechercheFourn.FormSize = new Size(0, 0);
            avRechercheFourn.IgnoreRef = "";
            avRechercheFourn.Location = new Point(88, 19);
            avRechercheFourn.MaxLength = 32767;
            avRechercheFourn.Name = "avRechercheFourn";
            avRechercheFourn.Size = new Size(224, 23);
            avRechercheFourn.TabIndex = 1;
            avRechercheFourn.TableToUse = AvRechFile.table.fournisseur;
            // 
            // vLabelFournisseur
            // 
            vLabelFournisseur.AutoSize = true;
            vLabelFournisseur.BackColor = SystemColors.Control;
            vLabelFournisseur.ForeColor = SystemColors.WindowText;
            vLabelFournisseur.Location = new Point(6, 26);
            vLabelFournisseur.Name = "vLabelFournisseur";
            vLabelFournisseur.Size = new Size(61, 13);
            vLabelFournisseur.TabIndex = 0;
            vLabelFournisseur.Text = "&Fournisseur";
            // 
            // vTextBoxPrenom
            // 
            vTextBoxPrenom.Affichage = SchemaTextBox.TAffichage.PremiereLettreMajuscule;
            vTextBoxPrenom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxPrenom.Champs = "prenom";
            vTextBoxPrenom.FileSchema = TableSchema;
            vTextBoxPrenom.ForceColor = false;
            vTextBoxPrenom.Location = new Point(88, 75);
            vTextBoxPrenom.Name = "vTextBoxPrenom";
            vTextBoxPrenom.Size = new Size(224, 20);
            vTextBoxPrenom.SupportTransparency = false;
            vTextBoxPrenom.TabIndex = 5;
            vTextBoxPrenom.TextInterieur = "";
            vTextBoxPrenom.TextChanged += new EventHandler(vTextBoxPrenom_TextChanged);
            // 
            // vLabelPrenom
            // 
            vLabelPrenom.AutoSize = true;
            vLabelPrenom.BackColor = SystemColors.Control;
            vLabelPrenom.ForeColor = SystemColors.WindowText;
            vLabelPrenom.Location = new Point(6, 78);
            vLabelPrenom.Name = "vLabelPrenom";
            vLabelPrenom.Size = new Size(43, 13);
            vLabelPrenom.TabIndex = 4;
            vLabelPrenom.Text = "Préno&m";
            vLabelPrenom.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vLabelPays
            // 
            vLabelPays.AutoSize = true;
            vLabelPays.BackColor = SystemColors.Control;
            vLabelPays.ForeColor = SystemColors.WindowText;
            vLabelPays.Location = new Point(6, 224);
            vLabelPays.Name = "vLabelPays";
            vLabelPays.Size = new Size(30, 13);
            vLabelPays.TabIndex = 14;
            vLabelPays.Text = "Pa&ys";
            vLabelPays.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vTextBoxVille
            // 
            vTextBoxVille.Affichage = SchemaTextBox.TAffichage.PremiereLettreMajuscule;
            vTextBoxVille.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxVille.Champs = "ville";
            vTextBoxVille.FileSchema = TableSchema;
            vTextBoxVille.ForceColor = false;
            vTextBoxVille.Location = new Point(188, 194);
            vTextBoxVille.Name = "vTextBoxVille";
            vTextBoxVille.Size = new Size(124, 20);
            vTextBoxVille.SupportTransparency = false;
            vTextBoxVille.TabIndex = 13;
            vTextBoxVille.TextInterieur = "";
            vTextBoxVille.TextChanged += new EventHandler(vTextBoxVille_TextChanged);
            // 
            // vTextBoxCP
            // 
            vTextBoxCP.Champs = "code_postal";
            vTextBoxCP.FileSchema = TableSchema;
            vTextBoxCP.ForceColor = false;
            vTextBoxCP.Location = new Point(78, 194);
            vTextBoxCP.Name = "vTextBoxCP";
            vTextBoxCP.Size = new Size(72, 20);
            vTextBoxCP.SupportTransparency = false;
            vTextBoxCP.TabIndex = 11;
            vTextBoxCP.TextInterieur = "";
            vTextBoxCP.TextChanged += new EventHandler(vTextBoxCP_TextChanged);
            // 
            // vTextBoxAdr3
            // 
            vTextBoxAdr3.Affichage = SchemaTextBox.TAffichage.Normal;
            vTextBoxAdr3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxAdr3.Champs = "adresse3";
            vTextBoxAdr3.FileSchema = TableSchema;
            vTextBoxAdr3.ForceColor = false;
            vTextBoxAdr3.Location = new Point(9, 168);
            vTextBoxAdr3.Name = "vTextBoxAdr3";
            vTextBoxAdr3.Size = new Size(303, 20);
            vTextBoxAdr3.SupportTransparency = false;
            vTextBoxAdr3.TabIndex = 9;
            vTextBoxAdr3.TextInterieur = "Complément d’adresse";
            vTextBoxAdr3.TextChanged += new EventHandler(vTextBoxAdr3_TextChanged);
            // 
            // vTextBoxAdr2
            // 
            vTextBoxAdr2.Affichage = SchemaTextBox.TAffichage.Normal;
            vTextBoxAdr2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxAdr2.Champs = "adresse2";
            vTextBoxAdr2.FileSchema = TableSchema;
            vTextBoxAdr2.ForceColor = false;
            vTextBoxAdr2.Location = new Point(9, 144);
            vTextBoxAdr2.Name = "vTextBoxAdr2";
            vTextBoxAdr2.Size = new Size(303, 20);
            vTextBoxAdr2.SupportTransparency = false;
            vTextBoxAdr2.TabIndex = 8;
            vTextBoxAdr2.TextInterieur = "Complément d’adresse";
            vTextBoxAdr2.TextChanged += new EventHandler(vTextBoxAdr2_TextChanged);
            // 
            // vTextBoxAdr1
            // 
            vTextBoxAdr1.Affichage = SchemaTextBox.TAffichage.Normal;
            vTextBoxAdr1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxAdr1.Champs = "adresse1";
            vTextBoxAdr1.FileSchema = TableSchema;
            vTextBoxAdr1.ForceColor = false;
            vTextBoxAdr1.Location = new Point(9, 120);
            vTextBoxAdr1.Name = "vTextBoxAdr1";
            vTextBoxAdr1.Size = new Size(303, 20);
            vTextBoxAdr1.SupportTransparency = false;
            vTextBoxAdr1.TabIndex = 7;
            vTextBoxAdr1.TextInterieur = " N° et rue";
            vTextBoxAdr1.TextChanged += new EventHandler(vTextBoxAdr1_TextChanged);
            // 
            // vTextBoxNom
            // 
            vTextBoxNom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxNom.Champs = "nom";
            vTextBoxNom.CharacterCasing = CharacterCasing.Upper;
            vTextBoxNom.FileSchema = TableSchema;
            vTextBoxNom.ForceColor = false;
            vTextBoxNom.Location = new Point(88, 49);
            vTextBoxNom.Name = "vTextBoxNom";
            vTextBoxNom.Size = new Size(224, 20);
            vTextBoxNom.SupportTransparency = false;
            vTextBoxNom.TabIndex = 3;
            vTextBoxNom.TextInterieur = "";
            vTextBoxNom.TextChanged += new EventHandler(vTextBoxNom_TextChanged);
            // 
            // vLabelVille
            // 
            vLabelVille.AutoSize = true;
            vLabelVille.BackColor = SystemColors.Control;
            vLabelVille.ForeColor = SystemColors.WindowText;
            vLabelVille.Location = new Point(156, 197);
            vLabelVille.Name = "vLabelVille";
            vLabelVille.Size = new Size(26, 13);
            vLabelVille.TabIndex = 12;
            vLabelVille.Text = "Vi&lle";
            vLabelVille.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vLabelCP
            // 
            vLabelCP.AutoSize = true;
            vLabelCP.BackColor = SystemColors.Control;
            vLabelCP.ForeColor = SystemColors.WindowText;
            vLabelCP.Location = new Point(6, 197);
            vLabelCP.Name = "vLabelCP";
            vLabelCP.Size = new Size(63, 13);
            vLabelCP.TabIndex = 10;
            vLabelCP.Text = "&Code postal";
            vLabelCP.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vLabelAdresse
            // 
            vLabelAdresse.AutoSize = true;
            vLabelAdresse.BackColor = SystemColors.Control;
            vLabelAdresse.ForeColor = SystemColors.WindowText;
            vLabelAdresse.Location = new Point(6, 101);
            vLabelAdresse.Name = "vLabelAdresse";
            vLabelAdresse.Size = new Size(45, 13);
            vLabelAdresse.TabIndex = 6;
            vLabelAdresse.Text = "A&dresse";
            vLabelAdresse.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vLabelNom
            // 
            vLabelNom.AutoSize = true;
            vLabelNom.BackColor = SystemColors.Control;
            vLabelNom.ForeColor = SystemColors.WindowText;
            vLabelNom.Location = new Point(6, 50);
            vLabelNom.Name = "vLabelNom";
            vLabelNom.Size = new Size(29, 13);
            vLabelNom.TabIndex = 2;
            vLabelNom.Text = "&Nom";
            vLabelNom.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vGroupBoxTels
            // 
            vGroupBoxTels.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vGroupBoxTels.BackColor = SystemColors.Control;
            vGroupBoxTels.Controls.Add(avPhoneFax);
            vGroupBoxTels.Controls.Add(avPhoneTelAutre);
            vGroupBoxTels.Controls.Add(avPhoneTelPortable);
            vGroupBoxTels.Controls.Add(avPhoneTelBureau);
            vGroupBoxTels.Controls.Add(vLabelTelAutre);
            vGroupBoxTels.Controls.Add(vLabelTelPortable);
            vGroupBoxTels.Controls.Add(vLabelEmail2);
            vGroupBoxTels.Controls.Add(vLabelEmail1);
            vGroupBoxTels.Controls.Add(vLabelFax);
            vGroupBoxTels.Controls.Add(vTextBoxEmail2);
            vGroupBoxTels.Controls.Add(vTextBoxEmail1);
            vGroupBoxTels.Controls.Add(vLabelTelBureau);
            vGroupBoxTels.Location = new Point(326, 0);
            vGroupBoxTels.Name = "vGroupBoxTels";
            vGroupBoxTels.Size = new Size(342, 252);
            vGroupBoxTels.TabIndex = 1;
            vGroupBoxTels.TabStop = false;
            vGroupBoxTels.Text = "Coordonnées téléphoniques";
            // 
            // avPhoneFax
            // 
            avPhoneFax.Affichage = SchemaTextBox.TAffichage.Normal;
            avPhoneFax.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            avPhoneFax.ForceColor = false;
            avPhoneFax.Location = new Point(134, 120);
            avPhoneFax.Name = "avPhoneFax";
            avPhoneFax.NoPays = null;
            avPhoneFax.Number = "";
            avPhoneFax.Size = new Size(200, 20);
            avPhoneFax.SupportTransparency = false;
            avPhoneFax.TabIndex = 7;
            avPhoneFax.TextInterieur = "";
            avPhoneFax.TextChanged += new EventHandler(avPhoneFax_TextChanged);
            // 
            // avPhoneTelAutre
            // 
            avPhoneTelAutre.Affichage = SchemaTextBox.TAffichage.Normal;
            avPhoneTelAutre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            avPhoneTelAutre.ForceColor = false;
            avPhoneTelAutre.Location = new Point(134, 87);
            avPhoneTelAutre.Name = "avPhoneTelAutre";
            avPhoneTelAutre.NoPays = null;
            avPhoneTelAutre.Number = "";
            avPhoneTelAutre.Size = new Size(200, 20);
            avPhoneTelAutre.SupportTransparency = false;
            avPhoneTelAutre.TabIndex = 5;
            avPhoneTelAutre.TextInterieur = "";
            avPhoneTelAutre.TextChanged += new EventHandler(avPhoneTelAutre_TextChanged);
            // 
            // avPhoneTelPortable
            // 
            avPhoneTelPortable.Affichage = SchemaTextBox.TAffichage.Normal;
            avPhoneTelPortable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            avPhoneTelPortable.ForceColor = false;
            avPhoneTelPortable.Location = new Point(134, 55);
            avPhoneTelPortable.Name = "avPhoneTelPortable";
            avPhoneTelPortable.NoPays = null;
            avPhoneTelPortable.Number = "";
            avPhoneTelPortable.Size = new Size(200, 20);
            avPhoneTelPortable.SupportTransparency = false;
            avPhoneTelPortable.TabIndex = 3;
            avPhoneTelPortable.TextInterieur = "";
            avPhoneTelPortable.TextChanged += new EventHandler(avPhoneTelPortable_TextChanged);
            // 
            // avPhoneTelBureau
            // 
            avPhoneTelBureau.Affichage = SchemaTextBox.TAffichage.Normal;
            avPhoneTelBureau.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            avPhoneTelBureau.ForceColor = false;
            avPhoneTelBureau.Location = new Point(134, 20);
            avPhoneTelBureau.Name = "avPhoneTelBureau";
            avPhoneTelBureau.NoPays = null;
            avPhoneTelBureau.Number = "";
            avPhoneTelBureau.Size = new Size(200, 20);
            avPhoneTelBureau.SupportTransparency = false;
            avPhoneTelBureau.TabIndex = 1;
            avPhoneTelBureau.TextInterieur = "";
            avPhoneTelBureau.TextChanged += new EventHandler(avPhoneTelBureau_TextChanged);
            // 
            // vLabelTelAutre
            // 
            vLabelTelAutre.AutoSize = true;
            vLabelTelAutre.BackColor = SystemColors.Control;
            vLabelTelAutre.ForeColor = SystemColors.WindowText;
            vLabelTelAutre.Location = new Point(6, 90);
            vLabelTelAutre.Name = "vLabelTelAutre";
            vLabelTelAutre.Size = new Size(91, 13);
            vLabelTelAutre.TabIndex = 4;
            vLabelTelAutre.Text = "Téléphone (autre)";
            vLabelTelAutre.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vLabelTelPortable
            // 
            vLabelTelPortable.AutoSize = true;
            vLabelTelPortable.BackColor = SystemColors.Control;
            vLabelTelPortable.ForeColor = SystemColors.WindowText;
            vLabelTelPortable.Location = new Point(6, 58);
            vLabelTelPortable.Name = "vLabelTelPortable";
            vLabelTelPortable.Size = new Size(102, 13);
            vLabelTelPortable.TabIndex = 2;
            vLabelTelPortable.Text = "&Téléphone portable ";
            vLabelTelPortable.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vLabelEmail2
            // 
            vLabelEmail2.AutoSize = true;
            vLabelEmail2.BackColor = SystemColors.Control;
            vLabelEmail2.ForeColor = SystemColors.WindowText;
            vLabelEmail2.Location = new Point(6, 205);
            vLabelEmail2.Name = "vLabelEmail2";
            vLabelEmail2.Size = new Size(42, 13);
            vLabelEmail2.TabIndex = 10;
            vLabelEmail2.Text = "EMa&il 2";
            // 
            // vLabelEmail1
            // 
            vLabelEmail1.AutoSize = true;
            vLabelEmail1.BackColor = SystemColors.Control;
            vLabelEmail1.ForeColor = SystemColors.WindowText;
            vLabelEmail1.Location = new Point(6, 151);
            vLabelEmail1.Name = "vLabelEmail1";
            vLabelEmail1.Size = new Size(42, 13);
            vLabelEmail1.TabIndex = 8;
            vLabelEmail1.Text = "&EMail 1";
            // 
            // vLabelFax
            // 
            vLabelFax.AutoSize = true;
            vLabelFax.BackColor = SystemColors.Control;
            vLabelFax.ForeColor = SystemColors.WindowText;
            vLabelFax.Location = new Point(6, 123);
            vLabelFax.Name = "vLabelFax";
            vLabelFax.Size = new Size(24, 13);
            vLabelFax.TabIndex = 6;
            vLabelFax.Text = "Fa&x";
            // 
            // vTextBoxEmail2
            // 
            vTextBoxEmail2.Affichage = SchemaTextBox.TAffichage.Minuscule;
            vTextBoxEmail2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxEmail2.Champs = "mail2";
            vTextBoxEmail2.CharacterCasing = CharacterCasing.Lower;
            vTextBoxEmail2.FileSchema = TableSchema;
            vTextBoxEmail2.ForceColor = false;
            vTextBoxEmail2.Location = new Point(9, 221);
            vTextBoxEmail2.Name = "vTextBoxEmail2";
            vTextBoxEmail2.Size = new Size(325, 20);
            vTextBoxEmail2.SupportTransparency = false;
            vTextBoxEmail2.TabIndex = 11;
            vTextBoxEmail2.TextInterieur = "";
            vTextBoxEmail2.TextChanged += new EventHandler(vTextBoxEmail2_TextChanged);
            // 
            // vTextBoxEmail1
            // 
            vTextBoxEmail1.Affichage = SchemaTextBox.TAffichage.Minuscule;
            vTextBoxEmail1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxEmail1.Champs = "mail1";
            vTextBoxEmail1.CharacterCasing = CharacterCasing.Lower;
            vTextBoxEmail1.FileSchema = TableSchema;
            vTextBoxEmail1.ForceColor = false;
            vTextBoxEmail1.Location = new Point(9, 168);
            vTextBoxEmail1.Name = "vTextBoxEmail1";
            vTextBoxEmail1.Size = new Size(325, 20);
            vTextBoxEmail1.SupportTransparency = false;
            vTextBoxEmail1.TabIndex = 9;
            vTextBoxEmail1.TextInterieur = "";
            vTextBoxEmail1.TextChanged += new EventHandler(vTextBoxEmail1_TextChanged);
            // 
            // vLabelTelBureau
            // 
            vLabelTelBureau.AutoSize = true;
            vLabelTelBureau.BackColor = SystemColors.Control;
            vLabelTelBureau.ForeColor = SystemColors.WindowText;
            vLabelTelBureau.Location = new Point(6, 23);
            vLabelTelBureau.Name = "vLabelTelBureau";
            vLabelTelBureau.Size = new Size(94, 13);
            vLabelTelBureau.TabIndex = 0;
            vLabelTelBureau.Text = "Téléphone &bureau";
            vLabelTelBureau.TextAlign = ContentAlignment.BottomLeft;
            // 
            // ParamContactFournModif
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = SystemColors.Control;
            this.Controls.Add(vGroupBoxTels);
            this.Controls.Add(vGroupMain);
            this.Name = "ParamContactFournModif";
            this.Size = new Size(668, 252);
            vGroupMain.ResumeLayout(false);
            vGroupMain.PerformLayout();
            vGroupBoxTels.ResumeLayout(false);
            vGroupBoxTels.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructeur

        public ParamContactFournModif()
		{
			InitializeComponent();
        }

        #endregion

        #region IModifContact

        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a MetierFournisseur. A
        /// null value passes the cast and leaves the form in stand-alone mode.
        /// </summary>
        public CMetier MetierParent
        {
            set
            {
                _MetierFournisseur = (MetierFournisseur)value;
            }
        }

        #endregion

        #region Override RecordMetier

        protected override string GetSQLTableName()
        {
            return "contactfournisseur";
        }

        protected override string GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'un contact fournisseur");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Mise à jour d'un contact fournisseur");
        }

        /// <summary>
        /// The country starts at the current user's local default. In parent mode, the supplier
        /// picker is set to the parent's number and name and then locked, so the new contact cannot
        /// be moved to another supplier.
        /// </summary>
        protected override void OnOpeningCreation()
        {
            base.OnOpeningCreation();

            // pays par défaut du poste client
            avPays1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;

            if (_MetierFournisseur != null)
            {
                avRechercheFourn.FixeValeur(_MetierFournisseur.GetFournisseurNoFournisseur().ToString(), _MetierFournisseur.GetFournisseurNom());
                avRechercheFourn.Enabled = false;
            }
        }

        /// <summary>
        /// Parent mode shows the parent supplier, locked; stand-alone mode selects the supplier
        /// number stored on the contact. The contact name is appended to the group title after a
        /// space, e.g. "Coordonnées du contact DUPONT".
        /// </summary>
        protected override void DataLoaded(object LoadedData)
		{
            if (_MetierFournisseur != null)
            {
                avRechercheFourn.FixeValeur(_MetierFournisseur.GetFournisseurNoFournisseur().ToString(), _MetierFournisseur.GetFournisseurNom());
                avRechercheFourn.Enabled = false;
            }
            else
            {
                avRechercheFourn.ChoixNo = _MetierContactFournisseur.GetContactFournisseurNoFournisseur();
            }

            vGroupMain.Text += " " + _MetierContactFournisseur.GetContactFournisseurNom();

            // Assigning Text raises the TextChanged handlers, which write the same values back
            // into _MetierContactFournisseur.
            vTextBoxNom.Text = _MetierContactFournisseur.GetContactFournisseurNom();
            vTextBoxPrenom.Text = _MetierContactFournisseur.GetContactFournisseurPrenom();
            vTextBoxAdr1.Text = _MetierContactFournisseur.GetContactFournisseurAdresse1();
            vTextBoxAdr2.Text = _MetierContactFournisseur.GetContactFournisseurAdresse2();
            vTextBoxAdr3.Text = _MetierContactFournisseur.GetContactFournisseurAdresse3();
            vTextBoxCP.Text = _MetierContactFournisseur.GetContactFournisseurCodePostal();
            vTextBoxVille.Text = _MetierContactFournisseur.GetContactFournisseurVille();

            // Phone controls are filled and read through Number rather than Text, matching what
            // their handlers store.
            avPhoneTelBureau.Number = _MetierContactFournisseur.GetContactFournisseurTel1();
            avPhoneTelPortable.Number = _MetierContactFournisseur.GetContactFournisseurTel2();
            avPhoneTelAutre.Number = _MetierContactFournisseur.GetContactFournisseurTel3();
            avPhoneFax.Number = _MetierContactFournisseur.GetContactFournisseurFax();

            vTextBoxEmail1.Text = _MetierContactFournisseur.GetContactFournisseurMail1();
            vTextBoxEmail2.Text = _MetierContactFournisseur.GetContactFournisseurMail2();

            avPays1.ChoixNo = _MetierContactFournisseur.GetContactFournisseurNoPays();
        }

        /// <summary>
        /// In stand-alone mode, the contact is loaded from the database using _Reference converted
        /// to a string. In parent mode, _Reference must be a MagicNumber, because the cast throws
        /// otherwise. The parent then builds the contact object from it without a database read.
        /// </summary>
        protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            if (_MetierFournisseur == null)
            {
                _MetierContactFournisseur = MetierContactFournisseur.LoadFromContactFournisseur(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), null);

            }
            else
            {
                MagicNumber Ref = (MagicNumber)_Reference;

                _MetierContactFournisseur = _MetierFournisseur.CreateMetierContactFournisseur(Ref);
            }

            return _MetierContactFournisseur;
        }

        /// <summary>
        /// In parent mode, AddContactFournisseur yields the new entry's reference. Storing it in
        /// _Reference lets later steps address the same entry.
        /// </summary>
        protected override RepMetier.CMetier CreationMetier()
        {
            if (_MetierFournisseur == null)
                _MetierContactFournisseur = new MetierContactFournisseur(null);
            else
            {
                MagicNumber Ref = _MetierFournisseur.AddContactFournisseur();
                _MetierContactFournisseur = _MetierFournisseur.CreateMetierContactFournisseur(Ref);
                _Reference = Ref;
            }

            return _MetierContactFournisseur;
        }

        /// <summary>
        /// The supplier number is copied only in stand-alone mode, and only when the pick is
        /// positive. A picker left at 0 therefore keeps whatever supplier the object already had.
        /// The country number is always copied, whatever its value.
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();

            if (_MetierFournisseur == null)
            {
                if (avRechercheFourn.ChoixNo > 0)
                {
                    _MetierContactFournisseur.SetContactFournisseurNoFournisseur(avRechercheFourn.ChoixNo);
                }
            }

            _MetierContactFournisseur.SetContactFournisseurNoPays(avPays1.ChoixNo);
        }

        /// <summary>
        /// Validation runs with a fresh progress context. The callback turns each reported error
        /// into a visual cue on the matching control: a hotspot message on the name box, or a
        /// must-exist check on the country or supplier picker. Error codes not listed get no cue.
        /// The result is the business object's own verdict.
        /// </summary>
        protected override bool CheckData()
        {
            return _MetierContactFournisseur.CheckData(new ContexteFrontEnd(new ProgressTraitment()), (EventHandler<CMetier.CheckDataEventArgs>)((sender, e) =>
            {
                switch (e.Erreur)
                {
                    case ParamContactFournReadOnly.Erreurs.ErrNom: new VCtrlHotSpot(vTextBoxNom, HSErrContactFourn.NomContactFournObli); break;
                    case ParamContactFournReadOnly.Erreurs.ErrNoPays: avPays1.CheckMustExist(true); break;
                    case ParamContactFournReadOnly.Erreurs.ErrNoFournisseur: avRechercheFourn.CheckMustExist(true); break;
                }
            }));
        }

        /// <summary>
        /// In parent mode, each reference must be a MagicNumber and is removed from the parent one
        /// by one. DeletingTraitment and Quarantaine reach only the base call in stand-alone mode.
        /// </summary>
        protected override void DeletingData(Traitment DeletingTraitment, object[] reference, object[] Quarantaine)
        {
            if (_MetierFournisseur != null)
            {
                foreach (object Ref in reference)
                {
                    MagicNumber magRef = (MagicNumber)Ref;
                    _MetierFournisseur.DeleteContactFournisseur(magRef);
                }
            }
            else
                base.DeletingData(DeletingTraitment, reference, Quarantaine);
        }

        /// <summary>
        /// In parent mode, nothing is written here. The record is marked validated, and the country
        /// number is set again to its current value through the overload that takes a context. That
        /// overload needs WritingTraitment to be a ProgressTraitment, or the cast throws.
        /// </summary>
        protected override void WritingData(Traitment WritingTraitment, object Data)
		{
            if (_MetierFournisseur != null)
            {
                _ValidatedRecord = true;
                _MetierContactFournisseur.SetContactFournisseurNoPays(new ContexteFrontEnd((ProgressTraitment)WritingTraitment), _MetierContactFournisseur.GetContactFournisseurNoPays());
            }
            else
                base.WritingData(WritingTraitment, Data);
        }

        #endregion

        #region Events 

        /// <summary>
        /// Each handler below copies one control's current value into the matching setter as the
        /// user types, so the business object always mirrors the screen.
        /// </summary>
        private void vTextBoxNom_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurNom(vTextBoxNom.Text);
        }

        private void vTextBoxPrenom_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurPrenom(vTextBoxPrenom.Text);
        }

        private void vTextBoxAdr1_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurAdresse1(vTextBoxAdr1.Text);
        }

        private void vTextBoxAdr2_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurAdresse2(vTextBoxAdr2.Text);
        }

        private void vTextBoxAdr3_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurAdresse3(vTextBoxAdr3.Text);
        }

        private void vTextBoxCP_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurCodePostal(vTextBoxCP.Text);
        }

        private void vTextBoxVille_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurVille(vTextBoxVille.Text);
        }

        /// <summary>
        /// Phone handlers pass Number rather than Text, so the value stored is the one the phone
        /// control exposes.
        /// </summary>
        private void avPhoneTelBureau_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurTel1(avPhoneTelBureau.Number);
        }

        private void avPhoneTelPortable_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurTel2(avPhoneTelPortable.Number);
        }

        private void avPhoneTelAutre_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurTel3(avPhoneTelAutre.Number);
        }

        private void avPhoneFax_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurFax(avPhoneFax.Number);
        }

        private void vTextBoxEmail1_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurMail1(vTextBoxEmail1.Text);
        }

        private void vTextBoxEmail2_TextChanged(object sender, EventArgs e)
        {
            _MetierContactFournisseur.SetContactFournisseurMail2(vTextBoxEmail2.Text);
        }

        #endregion
    }
}
