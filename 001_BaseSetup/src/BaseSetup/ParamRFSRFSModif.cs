/*
 * Edits one record of the "classification" table through a MetierClassification business object,
 * with the form acting only as a view over it. When a record is created, OnOpeningCreation builds
 * the object inside LienSGBDM.SGBDM.Action and then fills the lookups. When a record is modified,
 * ModificationMetier loads the object and DataLoaded copies its values into the controls. Edits
 * flow back in two ways: some change handlers write to the object at once, and PrepareData copies
 * the rest before saving. CheckData then validates the object and points the user at the control
 * behind each error. A second section edits the per-website entry (_SiClassification) for the site
 * chosen in avRechFileSite.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TemplateObjet;
using LienSGBDM;
using TemplateRecord;
using RepMetier;
using RepGestionSQL;
using System.Drawing.Printing;

namespace BaseSetup
{
    public class ParamRFSRFSModif : TemplateRecord.RecordMetier
    {
        private VegaControl.VGroupBox vGroupMain;
        private VegaControl.VLabel vLabelFamille;
        private VegaControl.VGroupBox vGroupBoxSF;
        //recherche sur la classification
        private VegaControl.VLabel vLabelCRFS;
        private VegaControl.VLabel vLabelLibelleSF;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxClassification;
        private VegaControl.VLabel vLabelCodeRFS;
        private VegaControl.VLabel vLabelCodeSF;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxCodeSF;
        private VegaControl.VLabel vLabelGT;
        private AvTextBox.AvRechFile avRechercheGT;
        private VegaControl.VLabel vLabelTaxe;
        private AvTextBox.AvRechFile avRechercheTVA;
        private VegaControl.VLabel vLabelSaison;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These four statics are shared by every instance of the form for the life of the process.
        /// They keep the lookup values accepted by the last successful creation check, and
        /// OnOpeningCreation uses them to prefill the next creation.
        /// </summary>
        private static long? _No_Grille_Taille;
        private static long? _No_Taxe;
        private static long? _No_Saison;
        private static long? _No_Etiquette;
        //attributs
        private AvTextBox.AvRechFile avRechercheSaison;
        private AvTextBox.AvRechFile avRechercheEtiq;       
        private VegaControl.VLabel vLabelEtiq;
        private AvForm.FormFlottante.ConteneurTabForm vContainer;
        private VegaControl.VTabPage tabPage1;
        /// <summary>
        /// Parent classification given by SetBrowseContext; OnOpeningCreation passes it to
        /// CreateClassification when a new record is built.
        /// </summary>
        internal long? No_ClassificationLien;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxCodeDouane;
        private VegaControl.VLabel vLabel1;
        private AvTextBox.AvRechFilePlus avRechFilePlus1;
        private VegaControl.VCheckBox vTerminal;
        private AvTextBox.AvRechFile avRechFileSite;
        private VegaControl.VGroupBox vGroupBoxSI;
        private VegaControl.VSplitContainer vSplitContainer1;
        private SqlPhotosCollection.Diaporama diaporama;
        private VegaControl.VNumericUpDown vNumOrdre;
        private VegaControl.Templates.VExplainations vExplainations3;
        private VegaControl.VTextBox vTextBox1;
        private VegaControl.VLabel vLabel2;
        private VegaControl.VLabel vLabel3;
        private VegaControl.VTextBox vTextBoxDescription;
        private VegaControl.VLabel vLabel4;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxLibelle;
        private VegaControl.Templates.VExplainations vExplainations2;
        private VegaControl.VCheckBox vCheckFamille;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxOptions;
        private VegaControl.VTabControl vTabControl1;
        private VegaControl.VTabPage vTabPage1;
        private VegaControl.VTabPage vTabPage2;
        private VegaControl.VCheckBox vCheckUse;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private LienSGBDM.UIs.SchemaTextBox slibelleCourts;
        private VegaControl.VLabel vLabel5;
        /// <summary>
        /// Business object behind the form, assigned by OnOpeningCreation's completion callback, by
        /// ModificationMetier or by CreationMetier. Most handlers dereference it without a check,
        /// so it must be set before they run.
        /// </summary>
        private piu_GestionStock.Metier.BaseSetup.MetierClassification _MetierClassification = null;
        /// <summary>
        /// Website entry for the site chosen in avRechFileSite; while it is null, RefreshUI clears
        /// and disables the website group.
        /// </summary>
        private piu_GestionStock.Metier.BaseSetup.MetierClassification.SiClassification _SiClassification = null;

        public ParamRFSRFSModif()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Several DataChanged events are wired to handlers
        /// named *_TextChanged or *_ValueChanged. The decimal arrays give vNumOrdre a range of
        /// -100000 to 100000, because the last int is the sign flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vCheckFamille = new VegaControl.VCheckBox();
            this.avRechFilePlus1 = new AvTextBox.AvRechFilePlus();
            this.vLabelFamille = new VegaControl.VLabel();
            this.vGroupBoxSF = new VegaControl.VGroupBox();
            this.slibelleCourts = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel5 = new VegaControl.VLabel();
            this.vCheckUse = new VegaControl.VCheckBox();
            this.vTerminal = new VegaControl.VCheckBox();
            this.schemaTextBoxCodeDouane = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel1 = new VegaControl.VLabel();
            this.avRechercheEtiq = new AvTextBox.AvRechFile();
            this.vLabelEtiq = new VegaControl.VLabel();
            this.avRechercheSaison = new AvTextBox.AvRechFile();
            this.vLabelSaison = new VegaControl.VLabel();
            this.vLabelTaxe = new VegaControl.VLabel();
            this.avRechercheTVA = new AvTextBox.AvRechFile();
            this.vLabelGT = new VegaControl.VLabel();
            this.avRechercheGT = new AvTextBox.AvRechFile();
            this.vLabelCRFS = new VegaControl.VLabel();
            this.vLabelLibelleSF = new VegaControl.VLabel();
            this.vTextBoxClassification = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelCodeRFS = new VegaControl.VLabel();
            this.vLabelCodeSF = new VegaControl.VLabel();
            this.vTextBoxCodeSF = new LienSGBDM.UIs.SchemaTextBox();
            this.schemaTextBoxOptions = new LienSGBDM.UIs.SchemaTextBox();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.tabPage1 = new VegaControl.VTabPage();
            this.vTabControl1 = new VegaControl.VTabControl();
            this.vTabPage1 = new VegaControl.VTabPage();
            this.vGroupBoxSI = new VegaControl.VGroupBox();
            this.vSplitContainer1 = new VegaControl.VSplitContainer();
            this.diaporama = new SqlPhotosCollection.Diaporama();
            this.vNumOrdre = new VegaControl.VNumericUpDown();
            this.vExplainations3 = new VegaControl.Templates.VExplainations();
            this.vTextBox1 = new VegaControl.VTextBox();
            this.vLabel2 = new VegaControl.VLabel();
            this.vLabel3 = new VegaControl.VLabel();
            this.vTextBoxDescription = new VegaControl.VTextBox();
            this.vLabel4 = new VegaControl.VLabel();
            this.schemaTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.vExplainations2 = new VegaControl.Templates.VExplainations();
            this.avRechFileSite = new AvTextBox.AvRechFile();
            this.vTabPage2 = new VegaControl.VTabPage();            
            this.vGroupMain.SuspendLayout();
            this.vGroupBoxSF.SuspendLayout();            
            this.vContainer.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.vTabControl1.SuspendLayout();
            this.vTabPage1.SuspendLayout();
            this.vGroupBoxSI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).BeginInit();
            this.vSplitContainer1.Panel1.SuspendLayout();
            this.vSplitContainer1.Panel2.SuspendLayout();
            this.vSplitContainer1.SuspendLayout();
            this.vTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vCheckFamille);
            this.vGroupMain.Controls.Add(this.avRechFilePlus1);
            this.vGroupMain.Controls.Add(this.vLabelFamille);
            this.vGroupMain.Location = new System.Drawing.Point(6, 6);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(458, 44);
            this.vGroupMain.TabIndex = 1;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Parent";
            // 
            // vCheckFamille
            // 
            this.vCheckFamille.ImageFromIconPack = null;
            this.vCheckFamille.Location = new System.Drawing.Point(80, 14);
            this.vCheckFamille.Name = "vCheckFamille";
            this.vCheckFamille.Size = new System.Drawing.Size(15, 24);
            this.vCheckFamille.TabIndex = 1;
            this.vToolTip.SetToolTip(this.vCheckFamille, "Définir un parent");
            this.vCheckFamille.UseVisualStyleBackColor = false;
            this.vCheckFamille.CheckedChanged += new System.EventHandler(this.vCheckFamille_CheckedChanged);
            // 
            // avRechFilePlus1
            // 
            this.avRechFilePlus1.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFilePlus1.Enabled = false;
            this.avRechFilePlus1.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFilePlus1.IgnoreRef = "";
            this.avRechFilePlus1.Location = new System.Drawing.Point(101, 16);
            this.avRechFilePlus1.MaxLength = 0;
            this.avRechFilePlus1.Name = "avRechFilePlus1";
            this.avRechFilePlus1.Size = new System.Drawing.Size(348, 23);
            this.avRechFilePlus1.TabIndex = 2;
            this.avRechFilePlus1.TableToUse = AvTextBox.AvRechFile.table.classification;
            this.avRechFilePlus1.DataValidated += new System.EventHandler(this.avRechFilePlus1_DataValidated);
            this.avRechFilePlus1.AvNonValidated += new System.EventHandler(this.avRechFilePlus1_AvNonValidated);
            // 
            // vLabelFamille
            // 
            this.vLabelFamille.AutoSize = true;
            this.vLabelFamille.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelFamille.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelFamille.Location = new System.Drawing.Point(6, 22);
            this.vLabelFamille.Name = "vLabelFamille";
            this.vLabelFamille.Size = new System.Drawing.Size(0, 13);
            this.vLabelFamille.TabIndex = 0;
            // 
            // vGroupBoxSF
            // 
            this.vGroupBoxSF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBoxSF.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxSF.Controls.Add(this.slibelleCourts);
            this.vGroupBoxSF.Controls.Add(this.vLabel5);
            this.vGroupBoxSF.Controls.Add(this.vCheckUse);
            this.vGroupBoxSF.Controls.Add(this.vTerminal);
            this.vGroupBoxSF.Controls.Add(this.schemaTextBoxCodeDouane);
            this.vGroupBoxSF.Controls.Add(this.vLabel1);
            this.vGroupBoxSF.Controls.Add(this.avRechercheEtiq);
            this.vGroupBoxSF.Controls.Add(this.vLabelEtiq);
            this.vGroupBoxSF.Controls.Add(this.avRechercheSaison);
            this.vGroupBoxSF.Controls.Add(this.vLabelSaison);
            this.vGroupBoxSF.Controls.Add(this.vLabelTaxe);
            this.vGroupBoxSF.Controls.Add(this.avRechercheTVA);
            this.vGroupBoxSF.Controls.Add(this.vLabelGT);
            this.vGroupBoxSF.Controls.Add(this.avRechercheGT);
            this.vGroupBoxSF.Controls.Add(this.vLabelCRFS);
            this.vGroupBoxSF.Controls.Add(this.vLabelLibelleSF);
            this.vGroupBoxSF.Controls.Add(this.vTextBoxClassification);
            this.vGroupBoxSF.Controls.Add(this.vLabelCodeRFS);
            this.vGroupBoxSF.Controls.Add(this.vLabelCodeSF);
            this.vGroupBoxSF.Controls.Add(this.vTextBoxCodeSF);
            this.vGroupBoxSF.Location = new System.Drawing.Point(6, 56);
            this.vGroupBoxSF.Name = "vGroupBoxSF";
            this.vGroupBoxSF.Size = new System.Drawing.Size(458, 280);
            this.vGroupBoxSF.TabIndex = 0;
            this.vGroupBoxSF.TabStop = false;
            this.vGroupBoxSF.Text = "Classification";
            // 
            // slibelleCourts
            // 
            this.slibelleCourts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slibelleCourts.Champs = "libellecourt";
            this.slibelleCourts.FileSchema = this.TableSchema;
            this.slibelleCourts.ForceColor = false;
            this.slibelleCourts.Location = new System.Drawing.Point(100, 252);
            this.slibelleCourts.Name = "slibelleCourts";
            this.slibelleCourts.Size = new System.Drawing.Size(349, 20);
            this.slibelleCourts.SupportTransparency = false;
            this.slibelleCourts.TabIndex = 19;
            this.slibelleCourts.TextInterieur = "";
            this.vToolTip.SetToolTip(this.slibelleCourts, "Libellé de classification destiné à l\'impression sur les étiquettes.");
            // 
            // vLabel5
            // 
            this.vLabel5.AutoSize = true;
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(6, 255);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(64, 13);
            this.vLabel5.TabIndex = 18;
            this.vLabel5.Text = "Libellé &court";
            // 
            // vCheckUse
            // 
            this.vCheckUse.AutoSize = true;
            this.vCheckUse.ImageFromIconPack = null;
            this.vCheckUse.Location = new System.Drawing.Point(387, 71);
            this.vCheckUse.Name = "vCheckUse";
            this.vCheckUse.Size = new System.Drawing.Size(57, 17);
            this.vCheckUse.TabIndex = 7;
            this.vCheckUse.Text = "Utiliser";
            this.vToolTip.SetToolTip(this.vCheckUse, "Si c\'est vrai, cette classification est utilisable pour la création de produit.");
            this.vCheckUse.UseVisualStyleBackColor = false;
            this.vCheckUse.CheckedChanged += new System.EventHandler(this.vCheckUse_CheckedChanged);
            // 
            // vTerminal
            // 
            this.vTerminal.AutoSize = true;
            this.vTerminal.ImageFromIconPack = null;
            this.vTerminal.Location = new System.Drawing.Point(101, 72);
            this.vTerminal.Name = "vTerminal";
            this.vTerminal.Size = new System.Drawing.Size(216, 17);
            this.vTerminal.TabIndex = 6;
            this.vTerminal.Text = "Fin de la branche (ne peut être modifiée)";
            this.vToolTip.SetToolTip(this.vTerminal, "Fin de la branche de la classification (ne peut être modifiée)");
            this.vTerminal.UseVisualStyleBackColor = false;
            this.vTerminal.CheckedChanged += new System.EventHandler(this.vTerminal_CheckedChanged);
            // 
            // schemaTextBoxCodeDouane
            // 
            this.schemaTextBoxCodeDouane.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Value;
            this.schemaTextBoxCodeDouane.Champs = "hscode";
            this.schemaTextBoxCodeDouane.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.schemaTextBoxCodeDouane.FileSchema = this.TableSchema;
            this.schemaTextBoxCodeDouane.ForceColor = false;
            this.schemaTextBoxCodeDouane.Location = new System.Drawing.Point(317, 219);
            this.schemaTextBoxCodeDouane.Name = "schemaTextBoxCodeDouane";
            this.schemaTextBoxCodeDouane.Size = new System.Drawing.Size(133, 20);
            this.schemaTextBoxCodeDouane.SupportTransparency = false;
            this.schemaTextBoxCodeDouane.TabIndex = 17;
            this.schemaTextBoxCodeDouane.TextInterieur = "";
            this.schemaTextBoxCodeDouane.TextChanged += new System.EventHandler(this.schemaTextBoxCodeDouane_TextChanged);
            // 
            // vLabel1
            // 
            this.vLabel1.AutoSize = true;
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 222);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(171, 13);
            this.vLabel1.TabIndex = 16;
            this.vLabel1.Text = "Code douane (HSCode) par défaut";
            // 
            // avRechercheEtiq
            // 
            this.avRechercheEtiq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheEtiq.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheEtiq.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheEtiq.IgnoreRef = "";
            this.avRechercheEtiq.Location = new System.Drawing.Point(101, 187);
            this.avRechercheEtiq.MaxLength = 0;
            this.avRechercheEtiq.Name = "avRechercheEtiq";
            this.avRechercheEtiq.Size = new System.Drawing.Size(348, 23);
            this.avRechercheEtiq.TabIndex = 15;
            this.avRechercheEtiq.TableToUse = AvTextBox.AvRechFile.table.etiquetage;
            // 
            // vLabelEtiq
            // 
            this.vLabelEtiq.AutoSize = true;
            this.vLabelEtiq.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEtiq.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEtiq.Location = new System.Drawing.Point(6, 191);
            this.vLabelEtiq.Name = "vLabelEtiq";
            this.vLabelEtiq.Size = new System.Drawing.Size(49, 13);
            this.vLabelEtiq.TabIndex = 14;
            this.vLabelEtiq.Text = "&Etiquette";
            // 
            // avRechercheSaison
            // 
            this.avRechercheSaison.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheSaison.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheSaison.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheSaison.IgnoreRef = "";
            this.avRechercheSaison.Location = new System.Drawing.Point(101, 157);
            this.avRechercheSaison.MaxLength = 0;
            this.avRechercheSaison.Name = "avRechercheSaison";
            this.avRechercheSaison.Size = new System.Drawing.Size(348, 23);
            this.avRechercheSaison.TabIndex = 13;
            this.avRechercheSaison.TableToUse = AvTextBox.AvRechFile.table.saison;
            // 
            // vLabelSaison
            // 
            this.vLabelSaison.AutoSize = true;
            this.vLabelSaison.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelSaison.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelSaison.Location = new System.Drawing.Point(6, 161);
            this.vLabelSaison.Name = "vLabelSaison";
            this.vLabelSaison.Size = new System.Drawing.Size(39, 13);
            this.vLabelSaison.TabIndex = 12;
            this.vLabelSaison.Text = "Sa&ison";
            // 
            // vLabelTaxe
            // 
            this.vLabelTaxe.AutoSize = true;
            this.vLabelTaxe.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTaxe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTaxe.Location = new System.Drawing.Point(6, 131);
            this.vLabelTaxe.Name = "vLabelTaxe";
            this.vLabelTaxe.Size = new System.Drawing.Size(31, 13);
            this.vLabelTaxe.TabIndex = 10;
            this.vLabelTaxe.Text = "&Taxe";
            // 
            // avRechercheTVA
            // 
            this.avRechercheTVA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheTVA.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheTVA.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheTVA.IgnoreRef = "";
            this.avRechercheTVA.Location = new System.Drawing.Point(101, 127);
            this.avRechercheTVA.MaxLength = 0;
            this.avRechercheTVA.Name = "avRechercheTVA";
            this.avRechercheTVA.Size = new System.Drawing.Size(348, 23);
            this.avRechercheTVA.TabIndex = 11;
            this.avRechercheTVA.TableToUse = AvTextBox.AvRechFile.table.nomencla;
            // 
            // vLabelGT
            // 
            this.vLabelGT.AutoSize = true;
            this.vLabelGT.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelGT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelGT.Location = new System.Drawing.Point(6, 101);
            this.vLabelGT.Name = "vLabelGT";
            this.vLabelGT.Size = new System.Drawing.Size(74, 13);
            this.vLabelGT.TabIndex = 8;
            this.vLabelGT.Text = "&Grille de tailles";
            // 
            // avRechercheGT
            // 
            this.avRechercheGT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheGT.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheGT.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheGT.IgnoreRef = "";
            this.avRechercheGT.Location = new System.Drawing.Point(101, 97);
            this.avRechercheGT.MaxLength = 0;
            this.avRechercheGT.Name = "avRechercheGT";
            this.avRechercheGT.Size = new System.Drawing.Size(348, 23);
            this.avRechercheGT.TabIndex = 9;
            this.avRechercheGT.TableToUse = AvTextBox.AvRechFile.table.grille_taille;
            // 
            // vLabelCRFS
            // 
            this.vLabelCRFS.AutoSize = true;
            this.vLabelCRFS.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCRFS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCRFS.Location = new System.Drawing.Point(246, 22);
            this.vLabelCRFS.Name = "vLabelCRFS";
            this.vLabelCRFS.Size = new System.Drawing.Size(10, 13);
            this.vLabelCRFS.TabIndex = 3;
            this.vLabelCRFS.Text = "-";
            // 
            // vLabelLibelleSF
            // 
            this.vLabelLibelleSF.AutoSize = true;
            this.vLabelLibelleSF.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelleSF.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelleSF.Location = new System.Drawing.Point(6, 48);
            this.vLabelLibelleSF.Name = "vLabelLibelleSF";
            this.vLabelLibelleSF.Size = new System.Drawing.Size(37, 13);
            this.vLabelLibelleSF.TabIndex = 4;
            this.vLabelLibelleSF.Text = "&Libellé";
            // 
            // vTextBoxClassification
            // 
            this.vTextBoxClassification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxClassification.Champs = "libelle";
            this.vTextBoxClassification.FileSchema = this.TableSchema;
            this.vTextBoxClassification.ForceColor = false;
            this.vTextBoxClassification.Location = new System.Drawing.Point(101, 45);
            this.vTextBoxClassification.Name = "vTextBoxClassification";
            this.vTextBoxClassification.Size = new System.Drawing.Size(349, 20);
            this.vTextBoxClassification.SupportTransparency = false;
            this.vTextBoxClassification.TabIndex = 5;
            this.vTextBoxClassification.TextInterieur = "";
            this.vTextBoxClassification.TextChanged += new System.EventHandler(this.vTextBoxClassification_TextChanged);
            // 
            // vLabelCodeRFS
            // 
            this.vLabelCodeRFS.AutoSize = true;
            this.vLabelCodeRFS.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCodeRFS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCodeRFS.Location = new System.Drawing.Point(169, 22);
            this.vLabelCodeRFS.Name = "vLabelCodeRFS";
            this.vLabelCodeRFS.Size = new System.Drawing.Size(72, 13);
            this.vLabelCodeRFS.TabIndex = 2;
            this.vLabelCodeRFS.Text = "Code complet";
            this.vToolTip.SetToolTip(this.vLabelCodeRFS, "Code complet de référence");
            // 
            // vLabelCodeSF
            // 
            this.vLabelCodeSF.AutoSize = true;
            this.vLabelCodeSF.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCodeSF.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCodeSF.Location = new System.Drawing.Point(6, 22);
            this.vLabelCodeSF.Name = "vLabelCodeSF";
            this.vLabelCodeSF.Size = new System.Drawing.Size(32, 13);
            this.vLabelCodeSF.TabIndex = 0;
            this.vLabelCodeSF.Text = "C&ode";
            // 
            // vTextBoxCodeSF
            // 
            this.vTextBoxCodeSF.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Value;
            this.vTextBoxCodeSF.Champs = "code";
            this.vTextBoxCodeSF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vTextBoxCodeSF.FileSchema = this.TableSchema;
            this.vTextBoxCodeSF.ForceColor = false;
            this.vTextBoxCodeSF.Location = new System.Drawing.Point(101, 19);
            this.vTextBoxCodeSF.Name = "vTextBoxCodeSF";
            this.vTextBoxCodeSF.Size = new System.Drawing.Size(62, 20);
            this.vTextBoxCodeSF.SupportTransparency = false;
            this.vTextBoxCodeSF.TabIndex = 1;
            this.vTextBoxCodeSF.TextInterieur = "";
            this.vTextBoxCodeSF.TextChanged += new System.EventHandler(this.vTextBoxCodeSF_TextChanged);
            // 
            // schemaTextBoxOptions
            // 
            this.schemaTextBoxOptions.AcceptsReturn = true;
            this.schemaTextBoxOptions.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.multiline;
            this.schemaTextBoxOptions.Champs = "options";
            this.schemaTextBoxOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaTextBoxOptions.FileSchema = this.TableSchema;
            this.schemaTextBoxOptions.ForceColor = false;
            this.schemaTextBoxOptions.Location = new System.Drawing.Point(0, 0);
            this.schemaTextBoxOptions.Multiline = true;
            this.schemaTextBoxOptions.Name = "schemaTextBoxOptions";
            this.schemaTextBoxOptions.Size = new System.Drawing.Size(451, 319);
            this.schemaTextBoxOptions.SupportTransparency = false;
            this.schemaTextBoxOptions.TabIndex = 17;
            this.schemaTextBoxOptions.TextInterieur = "";
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(451, 319);
            this.propertyGrid1.TabIndex = 17;
            this.propertyGrid1.Visible = false;
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.tabPage1);
            this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(478, 713);
            this.vContainer.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vTabControl1);
            this.tabPage1.Controls.Add(this.vGroupMain);
            this.tabPage1.Controls.Add(this.vGroupBoxSF);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(470, 686);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations générales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // vTabControl1
            // 
            this.vTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTabControl1.Controls.Add(this.vTabPage1);
            this.vTabControl1.Controls.Add(this.vTabPage2);
            this.vTabControl1.Location = new System.Drawing.Point(5, 341);
            this.vTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.vTabControl1.Name = "vTabControl1";
            this.vTabControl1.SelectedIndex = 0;
            this.vTabControl1.Size = new System.Drawing.Size(459, 345);
            this.vTabControl1.TabIndex = 5;
            // 
            // vTabPage1
            // 
            this.vTabPage1.Controls.Add(this.vGroupBoxSI);
            this.vTabPage1.Controls.Add(this.avRechFileSite);
            this.vTabPage1.Location = new System.Drawing.Point(4, 22);
            this.vTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.vTabPage1.Name = "vTabPage1";
            this.vTabPage1.Size = new System.Drawing.Size(451, 319);
            this.vTabPage1.TabIndex = 0;
            this.vTabPage1.Text = "Vous souhaitez modifier les informations du site internet suivant :";
            // 
            // vGroupBoxSI
            // 
            this.vGroupBoxSI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBoxSI.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxSI.Controls.Add(this.vSplitContainer1);
            this.vGroupBoxSI.Location = new System.Drawing.Point(3, 28);
            this.vGroupBoxSI.Name = "vGroupBoxSI";
            this.vGroupBoxSI.Size = new System.Drawing.Size(447, 295);
            this.vGroupBoxSI.TabIndex = 4;
            this.vGroupBoxSI.TabStop = false;
            this.vGroupBoxSI.Text = "Informations catalogue";
            // 
            // vSplitContainer1
            // 
            this.vSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vSplitContainer1.Location = new System.Drawing.Point(6, 19);
            this.vSplitContainer1.Name = "vSplitContainer1";
            // 
            // vSplitContainer1.Panel1
            // 
            this.vSplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel1.Controls.Add(this.diaporama);
            // 
            // vSplitContainer1.Panel2
            // 
            this.vSplitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel2.Controls.Add(this.vNumOrdre);
            this.vSplitContainer1.Panel2.Controls.Add(this.vExplainations3);
            this.vSplitContainer1.Panel2.Controls.Add(this.vTextBox1);
            this.vSplitContainer1.Panel2.Controls.Add(this.vLabel2);
            this.vSplitContainer1.Panel2.Controls.Add(this.vLabel3);
            this.vSplitContainer1.Panel2.Controls.Add(this.vTextBoxDescription);
            this.vSplitContainer1.Panel2.Controls.Add(this.vLabel4);
            this.vSplitContainer1.Panel2.Controls.Add(this.schemaTextBoxLibelle);
            this.vSplitContainer1.Panel2.Controls.Add(this.vExplainations2);
            this.vSplitContainer1.Size = new System.Drawing.Size(435, 270);
            this.vSplitContainer1.SplitterDistance = 144;
            this.vSplitContainer1.TabIndex = 0;
            this.vSplitContainer1.TabStop = false;
            // 
            // diaporama
            // 
            this.diaporama.AllowDrop = true;
            this.diaporama.BackColor = System.Drawing.SystemColors.Window;
            this.diaporama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diaporama.Location = new System.Drawing.Point(0, 0);
            this.diaporama.Modifiable = SqlPhotosCollection.DiaporamaModifiableState.read_only_no_pictures;
            this.diaporama.Name = "diaporama";
            this.diaporama.PhotosSizeMax = 0;
            this.diaporama.RepPriorities = RepCommon.Constantes.RepPriorities.Normale;
            this.diaporama.Size = new System.Drawing.Size(144, 270);
            this.diaporama.SlideTime = 2000;
            this.diaporama.TabIndex = 0;
            this.diaporama.TitleDiaporamaByDefault = "Diaporama";
            this.diaporama.DiaporamaBinded += new SqlPhotosCollection.StdDiaporamaEvent(this.diaporama_DiaporamaBinded);
            // 
            // vNumOrdre
            // 
            this.vNumOrdre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vNumOrdre.BackColor = System.Drawing.SystemColors.Window;
            this.vNumOrdre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumOrdre.Location = new System.Drawing.Point(234, 47);
            this.vNumOrdre.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.vNumOrdre.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.vNumOrdre.Name = "vNumOrdre";
            this.vNumOrdre.Size = new System.Drawing.Size(46, 21);
            this.vNumOrdre.TabIndex = 4;
            this.vNumOrdre.DataChanged += new System.EventHandler(this.vNumOrdre_ValueChanged);
            // 
            // vExplainations3
            // 
            this.vExplainations3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vExplainations3.AutoSize = true;
            this.vExplainations3.BackColor = System.Drawing.SystemColors.Control;
            this.vExplainations3.ColorFix = true;
            this.vExplainations3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.vExplainations3.Image = null;
            this.vExplainations3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vExplainations3.Location = new System.Drawing.Point(230, 24);
            this.vExplainations3.Name = "vExplainations3";
            this.vExplainations3.Size = new System.Drawing.Size(33, 13);
            this.vExplainations3.TabIndex = 3;
            this.vExplainations3.Text = "Ordre";
            this.vExplainations3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vTextBox1
            // 
            this.vTextBox1.AcceptsReturn = true;
            this.vTextBox1.AcceptsTab = true;
            this.vTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBox1.ForceColor = false;
            this.vTextBox1.Location = new System.Drawing.Point(1, 89);
            this.vTextBox1.Name = "vTextBox1";
            this.vTextBox1.Size = new System.Drawing.Size(280, 20);
            this.vTextBox1.SupportTransparency = false;
            this.vTextBox1.TabIndex = 6;
            this.vTextBox1.TextInterieur = "";
            this.vTextBox1.DataChanged += new System.EventHandler(this.vTextBox1_TextChanged);
            // 
            // vLabel2
            // 
            this.vLabel2.AutoSize = true;
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(-1, 73);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(136, 13);
            this.vLabel2.TabIndex = 5;
            this.vLabel2.Text = "&Résumé (indexation/SEO) :";
            // 
            // vLabel3
            // 
            this.vLabel3.AutoSize = true;
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(-1, 1);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(43, 13);
            this.vLabel3.TabIndex = 0;
            this.vLabel3.Text = "&Libellé :";
            // 
            // vTextBoxDescription
            // 
            this.vTextBoxDescription.AcceptsReturn = true;
            this.vTextBoxDescription.AcceptsTab = true;
            this.vTextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxDescription.ForceColor = false;
            this.vTextBoxDescription.Location = new System.Drawing.Point(2, 128);
            this.vTextBoxDescription.Multiline = true;
            this.vTextBoxDescription.Name = "vTextBoxDescription";
            this.vTextBoxDescription.Size = new System.Drawing.Size(280, 140);
            this.vTextBoxDescription.SupportTransparency = false;
            this.vTextBoxDescription.TabIndex = 8;
            this.vTextBoxDescription.TextInterieur = "";
            this.vTextBoxDescription.DataChanged += new System.EventHandler(this.vTextBoxDescription_TextChanged);
            // 
            // vLabel4
            // 
            this.vLabel4.AutoSize = true;
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(-1, 112);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(69, 13);
            this.vLabel4.TabIndex = 7;
            this.vLabel4.Text = "&Description : ";
            // 
            // schemaTextBoxLibelle
            // 
            this.schemaTextBoxLibelle.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.multiline;
            this.schemaTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schemaTextBoxLibelle.Champs = "libelle";
            this.schemaTextBoxLibelle.ForceColor = false;
            this.schemaTextBoxLibelle.Location = new System.Drawing.Point(2, 50);
            this.schemaTextBoxLibelle.Name = "schemaTextBoxLibelle";
            this.schemaTextBoxLibelle.Size = new System.Drawing.Size(226, 20);
            this.schemaTextBoxLibelle.SupportTransparency = false;
            this.schemaTextBoxLibelle.TabIndex = 2;
            this.schemaTextBoxLibelle.TextInterieur = "";
            this.schemaTextBoxLibelle.DataChanged += new System.EventHandler(this.schemaTextBoxLibelle_TextChanged);
            // 
            // vExplainations2
            // 
            this.vExplainations2.BackColor = System.Drawing.SystemColors.Control;
            this.vExplainations2.ColorFix = true;
            this.vExplainations2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.vExplainations2.Image = null;
            this.vExplainations2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vExplainations2.Location = new System.Drawing.Point(3, 14);
            this.vExplainations2.Name = "vExplainations2";
            this.vExplainations2.Size = new System.Drawing.Size(207, 33);
            this.vExplainations2.TabIndex = 1;
            this.vExplainations2.Text = "Ne pas renseigner pour réutiliser celui de la famille";
            this.vExplainations2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // avRechFileSite
            // 
            this.avRechFileSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechFileSite.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFileSite.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFileSite.IgnoreRef = "";
            this.avRechFileSite.Location = new System.Drawing.Point(3, 3);
            this.avRechFileSite.MaxLength = 0;
            this.avRechFileSite.Name = "avRechFileSite";
            this.avRechFileSite.Size = new System.Drawing.Size(447, 23);
            this.avRechFileSite.TabIndex = 3;
            this.avRechFileSite.TableToUse = AvTextBox.AvRechFile.table.informations_site_internet;
            this.avRechFileSite.ApresSelectionParBouton += new Templates.ManagingParent.SelectEventHandler(this.avRechFileSite_ApresSelectionParBouton);
            this.avRechFileSite.AvValidated += new System.EventHandler(this.avRechFileSite_AvValidated);
            // 
            // vTabPage2
            // 
            this.vTabPage2.Controls.Add(this.propertyGrid1);
            this.vTabPage2.Controls.Add(this.schemaTextBoxOptions);
            this.vTabPage2.Location = new System.Drawing.Point(4, 22);
            this.vTabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.vTabPage2.Name = "vTabPage2";
            this.vTabPage2.Size = new System.Drawing.Size(451, 319);
            this.vTabPage2.TabIndex = 1;
            this.vTabPage2.Text = "Options d\'affichage";
            // 
            // ParamRFSRFSModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vContainer);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(304, 674);
            this.Name = "ParamRFSRFSModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(478, 713);
            this.Load += new System.EventHandler(this.ParamRFSRFSModif_Load);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.vGroupBoxSF.ResumeLayout(false);
            this.vGroupBoxSF.PerformLayout();            
            this.vContainer.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.vTabControl1.ResumeLayout(false);
            this.vTabPage1.ResumeLayout(false);
            this.vGroupBoxSI.ResumeLayout(false);
            this.vSplitContainer1.Panel1.ResumeLayout(false);
            this.vSplitContainer1.Panel2.ResumeLayout(false);
            this.vSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).EndInit();
            this.vSplitContainer1.ResumeLayout(false);
            this.vTabPage2.ResumeLayout(false);
            this.vTabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #region zone technique

        /// <summary>
        /// Pushes the typed code into the object, then redisplays the full reference code, which
        /// the object derives from it.
        /// </summary>
        private void vTextBoxCodeSF_TextChanged(object sender, System.EventArgs e)
        {
            _MetierClassification.SetClassificationCode(vTextBoxCodeSF.Text);
            vLabelCRFS.Text = _MetierClassification.GetClassificationCodeRef().ToUpper();           
        }

        /// <summary>
        /// Table name the RecordMetier base works on.
        /// </summary>
        protected override string GetSQLTableName()
        {
            return "classification";
        }

        /// <summary>
        /// The first callback receives a context and builds the object; the second reads the local
        /// it filled, so it relies on running afterwards.
        /// </summary>
        protected override void OnOpeningCreation()
        {
            piu_GestionStock.Metier.BaseSetup.MetierClassification metierClassification = null;

            LienSGBDM.SGBDM.Action(this.FindForm(),
                                    c =>
                                    {
                                        metierClassification = piu_GestionStock.Metier.BaseSetup.MetierClassification.CreateClassification(c, No_ClassificationLien);
                                    },
                                    t =>
                                    {
                                        // Assigned before the calls below, because
                                        // BaseOnOpeningCreation, SiteDefault and RefreshDonnee all
                                        // read the field.
                                        _MetierClassification = metierClassification;

                                        BaseOnOpeningCreation();
                                        avRechFilePlus1.NextGenChoix = _MetierClassification.GetClassificationNoClassificationLien();

                                        SiteDefault();

                                        RefreshDonnee();

                                        // Prefills the four lookups with the values remembered by
                                        // the last successful creation; each is null until one
                                        // succeeds.
                                        avRechercheEtiq.NextGenChoix = _No_Etiquette;
                                        avRechercheGT.NextGenChoix = _No_Grille_Taille;
                                        avRechercheSaison.NextGenChoix = _No_Saison;
                                        avRechercheTVA.NextGenChoix = _No_Taxe;
                                        // Setting Checked fires vCheckUse_CheckedChanged when the
                                        // value changes, which also sets Use on the object.
                                        vCheckUse.Checked = true;
                                    }
                
                );

            return;
        }
        /// <summary>
        /// Calls the base creation logic from the callback in OnOpeningCreation.
        /// </summary>
        private void BaseOnOpeningCreation()
        {
            base.OnOpeningCreation();
        }

        /// <summary>
        /// Runs once the object is loaded for modification and copies its values into the controls.
        /// Setting a control's text or check state also fires its handler, which writes the same
        /// value back to the object.
        /// </summary>
        protected override void DataLoaded(object LoadedData)
        {
            avRechercheGT.NextGenChoix = _MetierClassification.GetClassificationNoGrilleTaille();
            avRechercheTVA.NextGenChoix = _MetierClassification.GetClassificationNoGroupeTaxe();
            avRechercheEtiq.NextGenChoix = _MetierClassification.GetClassificationNoEtiquette();

            vLabelCRFS.Text = _MetierClassification.GetClassificationCodeRef().ToUpper();
            vTextBoxCodeSF.Text = _MetierClassification.GetClassificationCode().ToUpper();
            vTextBoxClassification.Text = _MetierClassification.GetClassificationLibelle();
            avRechercheSaison.NextGenChoix = _MetierClassification.GetClassificationNoSaison();
            // Must come before the vCheckFamille step below. That checkbox's handler relinks the
            // parent from this lookup's value.
            avRechFilePlus1.NextGenChoix = _MetierClassification.GetClassificationNoClassificationLien();
            slibelleCourts.Text = _MetierClassification.LibelleCourt;
            vCheckUse.Checked = _MetierClassification.Use;
            schemaTextBoxCodeDouane.Text = _MetierClassification.GetClassificationHSCode();
            // When modifying, the end-of-branch flag cannot be changed from this form.
            vTerminal.Enabled = false;
            // Checking the box enables the parent lookup. Its handler then calls
            // SetClassificationNoClassificationLien with the value set just above.
            if(_MetierClassification.GetClassificationNoClassificationLien() != null)
            {
                vCheckFamille.Checked = true;
            }

            // Multi-website
            if(Parametre.CurrentUser.Params.LocalComportement.NoWebsiteDefaut != "")
            {
                avRechFileSite.Choix = Parametre.CurrentUser.Params.LocalComportement.NoWebsiteDefaut;
                _SiClassification = _MetierClassification.AddSiClassification(avRechFileSite.NextGenChoix);
            }

            schemaTextBoxOptions.Text = _MetierClassification.Options;
            SiteDefault();

            RefreshUI();
            RefreshDonnee();
        }
        /// <summary>
        /// Loads the record whose key is _Reference converted to long, and keeps it as the form's
        /// object.
        /// </summary>
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            _MetierClassification = piu_GestionStock.Metier.BaseSetup.MetierClassification.LoadClassification(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToInt64(_Reference));
            return _MetierClassification;
        }
        /// <summary>
        /// Keeps an existing object and only builds one when none is set.
        /// </summary>
        protected override CMetier CreationMetier()
        {
            if (_MetierClassification == null)
                _MetierClassification = piu_GestionStock.Metier.BaseSetup.MetierClassification.PourDelete();
            return _MetierClassification;
        }

        /// <summary>
        /// Copies the values that are not pushed live by handlers into the object, after the base
        /// preparation.
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();

            _MetierClassification.SetClassificationHSCode(schemaTextBoxCodeDouane.Text);
            _MetierClassification.SetClassificationNoGroupeTaxe(avRechercheTVA.NextGenChoix);
            _MetierClassification.SetClassificationNoSaison(avRechercheSaison.NextGenChoix);
            _MetierClassification.SetClassificationNoEtiquette(avRechercheEtiq.NextGenChoix);
            _MetierClassification.SetClassificationNoGrilleTaille(avRechercheGT.NextGenChoix);
            _MetierClassification.Options = schemaTextBoxOptions.Text;
            _MetierClassification.LibelleCourt = slibelleCourts.Text;
        }
        protected override bool CheckData()
        {
            // The callback runs for an error reported by CheckData. Each case either flashes a
            // hotspot on the control concerned or marks a lookup as required; any unlisted error
            // falls back to the label field.
            bool valeur = _MetierClassification.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment()), (o, ev) =>
            {
                switch (ev.Erreur)
                {
                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.LIBELLE_A_RENSEIGNER :
                        // hotspot
                        new AvForm.VCtrlHotSpot(vTextBoxClassification, 150994945);

                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.CODESF_A_RENSEIGNER :
                        new AvForm.VCtrlHotSpot(vTextBoxCodeSF, 150994945);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.GRILLE_A_RENSEIGNER :
                        avRechercheGT.CheckMustExist(true);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.ETIQUETTE_A_RENSEIGNER :
                        avRechercheEtiq.CheckMustExist(true);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.SAISON_A_RENSEIGNER :
                        avRechercheSaison.CheckMustExist(true);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.TVA_A_RENSEIGNER :
                        avRechercheTVA.CheckMustExist(true);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.NOCLEFSF_INACCESSIBLE :
                        // hotspot
                        new AvForm.VCtrlHotSpot(vTextBoxCodeSF, 150995099);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.CLASSIFICATION_LIEN_NECESSAIRE :
                        // hotspot
                        new AvForm.VCtrlHotSpot(avRechFilePlus1, 150995100);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.PATRONAGE_INACCESSIBLE :
                        // hotspot
                        new AvForm.VCtrlHotSpot(avRechFilePlus1, 150995101);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.CLASSIFICATION_INEXISTANTE :
                        new AvForm.VCtrlHotSpot(avRechFilePlus1, 150995102);
                        break;

                    case piu_GestionStock.Metier.BaseSetup.MetierClassification.CheckErreur.CREATION_INTERDITE_SOUS_MODELE :
                        new AvForm.VCtrlHotSpot(avRechFilePlus1, 150995103);
                        break;

                    case 13:
                        new AvForm.VCtrlHotSpot(avRechFilePlus1, 150995105);
                        break;

                    default:
                        // il faut renseigner
                        new AvForm.VCtrlHotSpot(vTextBoxClassification, 150994945);
                        break;
                }
            }
            );

            // Only a creation that passes the check updates the shared statics, so failed or
            // modified records never change the next creation's defaults.
            if (IsInCreation && valeur)
            {
                // mémorisation des valeurs choisies
                _No_Etiquette = avRechercheEtiq.NextGenChoix;
                _No_Grille_Taille = avRechercheGT.NextGenChoix;
                _No_Saison = avRechercheSaison.NextGenChoix;
                _No_Taxe = avRechercheTVA.NextGenChoix;
            }

            return valeur;
        }

        protected override string GetTitleOnCreate()
        {
            // Window title for creation, passed through the translation pack.
            return LoadResources.LoadPack.Translate("Création d\'une nouvelle classification");
        }
        protected override string GetTitleOnUpdate()
        {
            // Window title for modification, passed through the translation pack.
            return LoadResources.LoadPack.Translate("Mise à jour d\'une classification");
        }
        #endregion
        private void vTextBoxClassification_TextChanged(object sender, EventArgs e)
        {
            // Keeps the object's label in step with every keystroke.
            _MetierClassification.SetClassificationLibelle(vTextBoxClassification.Text);
        }

        private void schemaTextBoxCodeDouane_TextChanged(object sender, EventArgs e)
        {
            // Keeps the object's customs code in step with every keystroke; PrepareData sets it
            // again before saving.
            _MetierClassification.SetClassificationHSCode(schemaTextBoxCodeDouane.Text);
        }

        private void vTerminal_CheckedChanged(object sender, EventArgs e)
        {
            // RefreshDonnee then re-reads the flag, so the controls show what the object accepted.
            _MetierClassification.SetClassificationTerminal(vTerminal.Checked);

            RefreshDonnee();
        }
        /// <summary>
        /// Syncs the form with the object's terminal flag, parent name, own name and reference
        /// code.
        /// </summary>
        private void RefreshDonnee()
        {
            // The chained assignment gives the checkbox and the four lookups the same terminal
            // flag, so the lookups are usable only on a branch end. If the checkbox's value
            // changes, vTerminal_CheckedChanged calls back into this method once; the second pass
            // sets the same value, raises no event and stops.
            vTerminal.Checked = avRechercheEtiq.Enabled = avRechercheGT.Enabled = avRechercheSaison.Enabled = avRechercheTVA.Enabled = _MetierClassification.GetClassificationTerminal();

            vGroupMain.Text = _MetierClassification.GetNomClassificationParent();
            vGroupBoxSF.Text = _MetierClassification.GetNomClassification();
            vLabelCRFS.Text = _MetierClassification.GetClassificationCodeRef().ToUpper();
        }

        private void avRechFilePlus1_AvNonValidated(object sender, EventArgs e)
        {
            // Clearing or invalidating the parent lookup removes the parent link inside an SGBDM
            // action.
            LienSGBDM.SGBDM.Action(this.FindForm(),
                                    c =>
                                    {
                                        _MetierClassification.SetClassificationNoClassificationLien(c, null);
                                    },
                                    t =>
                                    {
                                        RefreshDonnee();
                                    }
                
                
                );
        }

        private void avRechFilePlus1_DataValidated(object sender, EventArgs e)
        {
            // Read before the action starts, so the callback uses the value chosen at validation
            // time.
            long? classification_lien = avRechFilePlus1.NextGenChoix;

            LienSGBDM.SGBDM.Action(this.FindForm(),
                                    c =>
                                    {
                                        _MetierClassification.SetClassificationNoClassificationLien(c, classification_lien);
                                    },
                                    t =>
                                    {
                                        vTerminal.Checked = _MetierClassification.GetClassificationTerminal();
                                        // The end-of-branch box can be edited only during creation
                                        // and when the object does not report IsTerminalAssolue.
                                        vTerminal.Enabled = !_MetierClassification.IsTerminalAssolue() && _MetierClassification.IsCreation();

                                        RefreshDonnee();
                                        // Sends Alt+O, the mnemonic of the "C&ode" label, which
                                        // moves focus to the code field that follows it in tab
                                        // order.
                                        SendKeys.Send("%o");
                                    }
                
                );
        }

        public override void SetBrowseContext(object Data)
        {
            // Data must be a boxed long or null; any other type makes this cast throw.
            No_ClassificationLien = (long?)Data;
        }
        #region zone technique (site internet)
        /// <summary>
        /// Shows the website entry in the catalogue group, or blanks the group and disables it when
        /// no entry exists.
        /// </summary>
        private void RefreshUI()
        {
            if(_SiClassification == null)
            {
                // Zero is given to the slideshow when there is no website entry.
                diaporama.NoDiaporama = new long?(0);
                schemaTextBoxLibelle.Text = "";
                vTextBoxDescription.Text = "";

                vGroupBoxSI.Enabled = false;
                vTextBox1.Text = "";
                vNumOrdre.ValueInt = 0;
            }
            else
            {
                vGroupBoxSI.Enabled = true;
                diaporama.NoDiaporama = _SiClassification.No_SequencePhoto;
                schemaTextBoxLibelle.Text = _SiClassification.Libelle;
                vTextBoxDescription.Lines = _SiClassification.Descriptions;
                vTextBox1.Text = _SiClassification.Summary;
                vNumOrdre.ValueInt = _SiClassification.Ordre;
            }
        }

        private void avRechFileSite_AvValidated(object sender, EventArgs e)
        {
            // Guarded because a site can be validated before the business object exists.
            if (_MetierClassification != null)
                _SiClassification = _MetierClassification.AddSiClassification(avRechFileSite.NextGenChoix);
            RefreshUI();
        }

        private void avRechFileSite_ApresSelectionParBouton(object source, Listes.BrowseEventDataArgs e)
        {
            // A site picked with the browse button attaches or fetches its website entry; this
            // path does not check whether the object is null.
            _SiClassification = _MetierClassification.AddSiClassification(avRechFileSite.NextGenChoix);
            RefreshUI();
        }

        private void schemaTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            // The website-field handlers below write to the entry only when a site is selected.
            // Typing with no site selected changes nothing.
            if (_SiClassification != null)
            {
                _SiClassification.Libelle = schemaTextBoxLibelle.Text;
            }
        }

        private void vTextBoxDescription_TextChanged(object sender, EventArgs e)
        {
            if (_SiClassification != null)
            {
                // Stores the text as one string, while RefreshUI loads it from Descriptions line
                // by line.
                _SiClassification.Description = vTextBoxDescription.Text;
            }
        }

        private void diaporama_DiaporamaBinded(SqlPhotosCollection.Diaporama Source)
        {
            if (_SiClassification != null)
            {
                // Records the photo sequence the slideshow was bound to on the website entry.
                _SiClassification.No_SequencePhoto = diaporama.NoDiaporama;
            }
        }

        private void vTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (_SiClassification != null)
            {
                // Summary text used for indexing, stored on the website entry.
                _SiClassification.Summary = vTextBox1.Text;
            }
        }

        private void vNumOrdre_ValueChanged(object sender, EventArgs e)
        {
            if (_SiClassification != null)
            {
                // Display order on the website entry.
                _SiClassification.Ordre = vNumOrdre.ValueInt;
            }
        }

        /// <summary>
        /// Selects the user's default website, if any, attaches its entry when the object exists,
        /// and always refreshes the website group.
        /// </summary>
        private void SiteDefault()
        {
            if (Parametre.CurrentUser.Params.LocalComportement.NoWebsiteDefaut != "")
            {
                avRechFileSite.Choix = Parametre.CurrentUser.Params.LocalComportement.NoWebsiteDefaut;
                if(_MetierClassification != null)
                    _SiClassification = _MetierClassification.AddSiClassification(avRechFileSite.NextGenChoix);
            }
            RefreshUI();

        }
        #endregion
        private void ParamRFSRFSModif_Load(object sender, EventArgs e)
        {
            // Puts focus on the code field when the form opens, through the Alt+O label mnemonic.
            SendKeys.Send("%o");
        }

        /// <summary>
        /// Turns the parent link on or off to match the checkbox, always through an SGBDM action.
        /// </summary>
        private void vCheckFamille_CheckedChanged(object sender, EventArgs e)
        {
            // The parent lookup is usable only while a parent is wanted.
            avRechFilePlus1.Enabled = vCheckFamille.Checked;
            if (vCheckFamille.Checked)
            {
                // Checking relinks to whatever the lookup already holds, which may be null, and
                // then moves focus to the lookup.
                long? classification_lien = avRechFilePlus1.NextGenChoix;

                LienSGBDM.SGBDM.Action(this.FindForm(),
                                        c =>
                                        {
                                            _MetierClassification.SetClassificationNoClassificationLien(c, classification_lien);
                                        },
                                        t =>
                                        {
                                            vTerminal.Checked = _MetierClassification.GetClassificationTerminal();
                                            vTerminal.Enabled = !_MetierClassification.IsTerminalAssolue() && _MetierClassification.IsCreation();

                                            RefreshDonnee();
                                            avRechFilePlus1.Focus();
                                        }

                    );
            }
            else
            {
                // Unchecking removes the parent, then sends focus back to the code field.
                LienSGBDM.SGBDM.Action(this.FindForm(),
                c =>
                {
                    _MetierClassification.SetClassificationNoClassificationLien(c, null);
                },
                t =>
                {
                    vTerminal.Checked = _MetierClassification.GetClassificationTerminal();
                    vTerminal.Enabled = !_MetierClassification.IsTerminalAssolue() && _MetierClassification.IsCreation();

                    RefreshDonnee();
                    SendKeys.Send("%o");
                }

                );
            }
        }

        private void vCheckUse_CheckedChanged(object sender, EventArgs e)
        {
            // Marks whether this classification can be used when products are created.
            _MetierClassification.Use = vCheckUse.Checked;
        }
    }
}
