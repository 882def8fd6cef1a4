/*
 * Provides the WinForms editing panel for one row of the "reglement" table (a payment mode), built
 * on the RecordMetier record template. The base class obtains the business object through
 * CreationMetier or ModificationMetier, which also store it in _MetierReglement; DataLoaded copies
 * its values into the controls, and PrepareData and CheckData push them back and validate. The
 * text-box TextChanged handlers write into _MetierReglement as the user types, so they depend on
 * that object already being assigned. A currency checkbox overrides the three behaviour radio
 * buttons: when it is checked, PrepareData stores a currency number and REMISE_COMPLETE whatever
 * radio is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LoadResources;
using logger;

using RepMetier;
using RepGestionBase;
using RepGestionSQL;
using RepCommon;
using LienSGBDM;

using piu_GestionStock.Metier.BaseSetup;

using TemplateRecord;
using AvTextBox;
using LienSGBDM.UIs;
using Listes;
using VegaControl;
using AvControl;
using TemplateObjet;
using AvForm;

namespace BaseSetup
{
    /// <summary>
    /// Création et modification d'un mode de règlement.
    /// </summary>
    public class ParamModeReglModif : TemplateRecord.RecordMetier
    {
    	#region Champs privés

    	/// <summary>
    	/// Business object shared by every override and event handler here; it is assigned only in
    	/// CreationMetier and ModificationMetier.
    	/// </summary>
    	MetierReglement _MetierReglement;
        private System.ComponentModel.IContainer components;
        #endregion

        #region FormsControls
		
		VLabel vLabelLibelle;
		SchemaTextBox schemaTextBoxLibelle;
		SchemaTextBox schemaTextBoxAbrev;
		VLabel vLabelLibelleCourt;
		SchemaTextBox schemaTextBoxCourt;
		VGroupBox vGroupMain;
		VLabel vLabelModeRegl;
		AvRechFile avRechFileMonnaie;
		VCheckBox vCheckBoxMonnaie;
		BListView bListView1;
		BColumnHeader bColumnHeader1;
		VCheckBox vCheckBox1;
        private VRadioButton vRadioAutre;
        private VRadioButton vRadioRemise;
        private VRadioButton vRadioCarte;
        #endregion
		   /// <summary>
		   /// Constructeur
		   /// </summary>
        public ParamModeReglModif() : base()
        {
            InitializeComponent();
        }
        #region Méthodes virtuelles

        /// <summary>
        /// Table sur laquelle travail l'enregistrement en cours de modification/création
        /// </summary>
        /// <returns></returns>
        protected override string GetSQLTableName()
        {
            return "reglement";
        }

        /// <summary>
        /// Titre de la fenêtre, lorsque elle est en mode création
        /// </summary>
        /// <returns></returns>
        protected override string GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'un mode de règlement");
        }

        /// <summary>
        /// Titre de la fenêtre, lorsque elle est en mode modification
        /// </summary>
        /// <returns></returns>
        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Modification d'un mode de règlement");
        }

        /// <summary>
        /// Méthode appelé avant l'ouverture de l'enregistrement dans le cas d'une création
        /// </summary>
        protected override void OnOpeningCreation()
        {
            base.OnOpeningCreation();

            // The abbreviation box is disabled by the designer, so a payment code can be typed
            // only when a new record is created.
            schemaTextBoxAbrev.Enabled = true;
            // The designer starts this box checked, so clearing it here also fires
            // vCheckBoxMonnaie_CheckedChanged, which disables and resets the currency search.
            vCheckBoxMonnaie.Checked = false;
        }

        /// <summary>
        /// Charge le métier en fonction de la clé primaire
        /// </summary>
        /// <param name="LoadingTraitment"></param>
        /// <returns></returns>
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // The record key held in _Reference is passed as a string to load the matching payment
            // mode.
            _MetierReglement = MetierReglement.LoadFromReglement(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(this._Reference));
            return _MetierReglement;            
        }

        /// <summary>
        /// Charge le métier générique pour descendre les données
        /// </summary>
        protected override CMetier CreationMetier()
        {
            _MetierReglement = new MetierReglement();
            return _MetierReglement;
        }

        /// <summary>
        /// Préparation des données
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();

            // The currency choice takes precedence over the radio buttons: a currency mode always
            // saves REMISE_COMPLETE.
            if (vCheckBoxMonnaie.Checked)
            {
                _MetierReglement.SetReglementNoMonnaies(avRechFileMonnaie.ChoixNo);
                _MetierReglement.SetReglementComportementReglement(ComportementReglement.REMISE_COMPLETE);
            }
            else
            {
                // A non-currency mode explicitly clears any currency number left from an earlier
                // load.
                _MetierReglement.SetReglementNoMonnaies(null);

                if (vRadioCarte.Checked)
                {
                    _MetierReglement.SetReglementComportementReglement(ComportementReglement.TAUX_CB_TIERS | ComportementReglement.REMISE_PARTIELLE);
                }
                else if (vRadioRemise.Checked)
                {
                    // The cash-deposit choice stores a fixed combined behaviour value rather than
                    // a single named member.
                    _MetierReglement.SetReglementComportementReglement((ComportementReglement)0x1204);
                }
                else
                {
                    _MetierReglement.SetReglementComportementReglement(ComportementReglement.AUCUN);
                }
            }

            // The blind-deposit flag is saved independently of the currency and radio branches.
            _MetierReglement.SetReglementRemiseAveugle(vCheckBox1.Checked);
        }

        #endregion

        /// <summary>
        /// Affichage des données chargées.
        /// </summary>
        protected override void DataLoaded(object LoadedData)
        {
            // Appends the label to the existing group title, so each call adds it again.
            vGroupMain.Text += " " + _MetierReglement.GetReglementLibelle();

            if (_MetierReglement.IsMonnaies())
            {
                // Checking the box fires vCheckBoxMonnaie_CheckedChanged, which forces
                // vRadioAutre; the radio branch further down runs afterwards and can replace that
                // choice.
                vCheckBoxMonnaie.Checked = true;
                avRechFileMonnaie.ChoixNo = (long)_MetierReglement.GetReglementNoMonnaies();

            }
            else
                vCheckBoxMonnaie.Checked = false;

            // Assigning these texts also fires their TextChanged handlers, which write the same
            // values straight back into _MetierReglement.
            schemaTextBoxAbrev.Text = _MetierReglement.GetReglementTypeReg();
            schemaTextBoxLibelle.Text = _MetierReglement.GetReglementLibelle();
            schemaTextBoxCourt.Text = _MetierReglement.GetReglementLibelleCourt();

            // Card type is tested before IsRemise, so a card mode that also counts as a deposit
            // still shows the card radio.
            if (_MetierReglement.GetReglementTypeReglement() == TypeReglement.CarteBancaire)
            {
                vRadioCarte.Checked = true;
            }
            else if (_MetierReglement.IsRemise())
            {
                vRadioRemise.Checked = true;
            }
            else
            {
                ComportementReglement comportement = _MetierReglement.GetReglementComportementReglement();
                vRadioAutre.Checked = true;

                // Lists every enum value whose bits are all present in the stored behaviour,
                // leaving out AUCUN and values from TPE upward. For example, if the behaviour
                // holds two flags below TPE, each gets its own row, and a composite member made
                // only of those bits matches too.
                foreach (ComportementReglement item in Enum.GetValues(typeof(ComportementReglement)))
                {
                    if ((comportement & item) == item && item != ComportementReglement.AUCUN && item < ComportementReglement.TPE)
                    {
                       bListView1.Items.Add(new BListViewItem(EnumDescription.ReturnDescription(item)));  
                    }
                }

                // The payment type description is always added as the last row in this branch,
                // even when no flag matched.
                bListView1.Items.Add(new BListViewItem(EnumDescription.ReturnDescription(_MetierReglement.GetReglementTypeReglement())));
            }

            vCheckBox1.Checked = _MetierReglement.GetReglementRemiseAveugle();
        }

        /// <summary>
        /// Vérifie les informations sur le métier
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // Runs the business validation and, through the callback, marks the control tied to
            // each error code; codes not listed in the switch leave the form untouched.
            return _MetierReglement.CheckData(new ContexteFrontEnd(new ProgressTraitment()),
            delegate (object sender, CMetier.CheckDataEventArgs e)
            {
                switch (e.Erreur)
                {
                    case MetierReglement.MessageCheckReg.ABREVIATION_MANQUANTE:
                        // Abréviation manquante
                        new VCtrlHotSpot(schemaTextBoxLibelle, 0x09000001);
                        break;
                    case MetierReglement.MessageCheckReg.CODE_MODE_REGLEMENT:
                        // Code mode de règlement
                        new VCtrlHotSpot(schemaTextBoxAbrev, 0x09000001);
                        break;
                    case MetierReglement.MessageCheckReg.MONNAIE_SAISIE_MANQUANTE:
                        // Monnaie non saisie dans le bon comportement
                        avRechFileMonnaie.CheckMustExist(true);
                        break;
                    case MetierReglement.MessageCheckReg.MONNAIE_AUCUNE_DEFINIE:
                        // Aucune monnaie définie
                        throw new UEG_Exception(0x01000028);
                    case MetierReglement.MessageCheckReg.LIBELLE_COURT_MANQUANTE:
                        // Libellé court manquant
                        new VCtrlHotSpot(schemaTextBoxCourt, 0x09000001);
                        break;
                }

            });
        }

        private void vCheckBoxMonnaie_CheckedChanged(object sender, EventArgs e)
        {
            // The currency search is usable only while the box is checked.
            avRechFileMonnaie.Enabled = vCheckBoxMonnaie.Checked;

            if (vCheckBoxMonnaie.Checked == false)
            {
                // Unchecking clears the chosen currency so PrepareData cannot save a stale number.
                avRechFileMonnaie.ResetObject();
            }
            else
            {
                // Selecting a currency switches the radio to "Autre", since the card and deposit
                // choices do not apply in that case.
                vRadioAutre.Checked = true;
            }
        }

        private void vCarte_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the currency search whenever a radio other than "Autre" is selected, and
            // never enables it again.
            if (avRechFileMonnaie.Enabled && vRadioAutre.Checked == false)
            {
                avRechFileMonnaie.Enabled = false;
            }
        }

        private void schemaTextBoxAbrev_TextChanged(object sender, EventArgs e)
        {
            // Copies the typed abbreviation into the business object at once; this throws if
            // _MetierReglement is still unassigned.
            _MetierReglement.SetReglementTypeReg(schemaTextBoxAbrev.Text);
        }

        private void schemaTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            _MetierReglement.SetReglementLibelle(schemaTextBoxLibelle.Text);
        }

        private void schemaTextBoxCourt_TextChanged(object sender, EventArgs e)
        {
            _MetierReglement.SetReglementLibelleCourt(schemaTextBoxCourt.Text);
        }

        private void ParamModeReglModif_Load(object sender, EventArgs e)
        {
            // Sends Alt+R, the mnemonic of the "Mode de règlement" label, which moves focus to the
            // control that follows that label in tab order.
            SendKeys.Send("%r");
        }

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }	
		#region code généré

		/// <summary>
		/// Méthode required for Designer support - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.bColumnHeader1 = new Listes.BColumnHeader();
            this.bListView1 = new Listes.BListView();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vRadioAutre = new VegaControl.VRadioButton();
            this.vRadioRemise = new VegaControl.VRadioButton();
            this.vRadioCarte = new VegaControl.VRadioButton();
            this.vCheckBox1 = new VegaControl.VCheckBox();
            this.vCheckBoxMonnaie = new VegaControl.VCheckBox();
            this.avRechFileMonnaie = new AvTextBox.AvRechFile();
            this.vLabelModeRegl = new VegaControl.VLabel();
            this.vLabelLibelleCourt = new VegaControl.VLabel();
            this.schemaTextBoxCourt = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.schemaTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.schemaTextBoxAbrev = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // bColumnHeader1
            // 
            this.bColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.bColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bColumnHeader1.IconPackImg = null;
            this.bColumnHeader1.ListView = this.bListView1;
            this.bColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.Text = "Comportement du mode de règlement";
            this.bColumnHeader1.Width = 270;
            // 
            // bListView1
            // 
            this.bListView1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.bListView1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.bListView1.ColorDisable = System.Drawing.SystemColors.GrayText;
            this.bListView1.ColorFondTotal = System.Drawing.SystemColors.Window;
            this.bListView1.ColorGrille = System.Drawing.Color.LightGray;
            this.bListView1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.bListView1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
            this.bListView1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(248)))));
            this.bListView1.ColorTotal = System.Drawing.SystemColors.WindowText;
            this.bListView1.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bColumnHeader1});
            this.bListView1.FenetrePop = false;
            this.bListView1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.bListView1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.bListView1.Location = new System.Drawing.Point(9, 165);
            this.bListView1.Metro = false;
            this.bListView1.Name = "bListView1";
            this.bListView1.Size = new System.Drawing.Size(293, 113);
            this.bListView1.TabIndex = 12;
            this.bListView1.TailleHeader = 20;
            this.bListView1.Tailleligne = 18;
            this.bListView1.TailleSupHeader = 20;
            this.bListView1.Text = "bListView1";
            this.bListView1.TreeColumn = null;
            // 
            // vGroupMain
            // 
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vRadioAutre);
            this.vGroupMain.Controls.Add(this.vRadioRemise);
            this.vGroupMain.Controls.Add(this.vRadioCarte);
            this.vGroupMain.Controls.Add(this.vCheckBox1);
            this.vGroupMain.Controls.Add(this.bListView1);
            this.vGroupMain.Controls.Add(this.vCheckBoxMonnaie);
            this.vGroupMain.Controls.Add(this.avRechFileMonnaie);
            this.vGroupMain.Controls.Add(this.vLabelModeRegl);
            this.vGroupMain.Controls.Add(this.vLabelLibelleCourt);
            this.vGroupMain.Controls.Add(this.schemaTextBoxCourt);
            this.vGroupMain.Controls.Add(this.vLabelLibelle);
            this.vGroupMain.Controls.Add(this.schemaTextBoxLibelle);
            this.vGroupMain.Controls.Add(this.schemaTextBoxAbrev);
            this.vGroupMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(311, 284);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Mode de règlement";
            // 
            // vRadioAutre
            // 
            this.vRadioAutre.AutoSize = true;
            this.vRadioAutre.Checked = true;
            this.vRadioAutre.Location = new System.Drawing.Point(255, 106);
            this.vRadioAutre.Name = "vRadioAutre";
            this.vRadioAutre.Size = new System.Drawing.Size(50, 17);
            this.vRadioAutre.TabIndex = 10;
            this.vRadioAutre.TabStop = true;
            this.vRadioAutre.Text = "Au&tre";
            this.vRadioAutre.UseVisualStyleBackColor = true;
            // 
            // vRadioRemise
            // 
            this.vRadioRemise.AutoSize = true;
            this.vRadioRemise.Location = new System.Drawing.Point(134, 106);
            this.vRadioRemise.Name = "vRadioRemise";
            this.vRadioRemise.Size = new System.Drawing.Size(93, 17);
            this.vRadioRemise.TabIndex = 9;
            this.vRadioRemise.Text = "Rem&ise caisse";
            this.vRadioRemise.UseVisualStyleBackColor = true;
            // 
            // vRadioCarte
            // 
            this.vRadioCarte.AutoSize = true;
            this.vRadioCarte.Location = new System.Drawing.Point(9, 106);
            this.vRadioCarte.Name = "vRadioCarte";
            this.vRadioCarte.Size = new System.Drawing.Size(94, 17);
            this.vRadioCarte.TabIndex = 8;
            this.vRadioCarte.Text = "&Carte de crédit";
            this.vRadioCarte.UseVisualStyleBackColor = true;
            // 
            // vCheckBox1
            // 
            this.vCheckBox1.AutoSize = true;
            this.vCheckBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBox1.ImageFromIconPack = null;
            this.vCheckBox1.Location = new System.Drawing.Point(9, 142);
            this.vCheckBox1.Name = "vCheckBox1";
            this.vCheckBox1.Size = new System.Drawing.Size(102, 17);
            this.vCheckBox1.TabIndex = 11;
            this.vCheckBox1.Text = "Remise &aveugle";
            this.vToolTip.SetToolTip(this.vCheckBox1, "Le montant est demandé lors de la remise en banque en aveugle");
            this.vCheckBox1.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMonnaie
            // 
            this.vCheckBoxMonnaie.AutoSize = true;
            this.vCheckBoxMonnaie.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMonnaie.Checked = true;
            this.vCheckBoxMonnaie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxMonnaie.ImageFromIconPack = null;
            this.vCheckBoxMonnaie.Location = new System.Drawing.Point(160, 61);
            this.vCheckBoxMonnaie.Name = "vCheckBoxMonnaie";
            this.vCheckBoxMonnaie.Size = new System.Drawing.Size(67, 17);
            this.vCheckBoxMonnaie.TabIndex = 6;
            this.vCheckBoxMonnaie.Text = "&Monnaie";
            this.vCheckBoxMonnaie.UseVisualStyleBackColor = true;
            this.vCheckBoxMonnaie.CheckedChanged += new System.EventHandler(this.vCheckBoxMonnaie_CheckedChanged);
            // 
            // avRechFileMonnaie
            // 
            this.avRechFileMonnaie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechFileMonnaie.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFileMonnaie.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFileMonnaie.IgnoreRef = "";
            this.avRechFileMonnaie.Location = new System.Drawing.Point(160, 79);
            this.avRechFileMonnaie.Name = "avRechFileMonnaie";
            this.avRechFileMonnaie.Size = new System.Drawing.Size(145, 21);
            this.avRechFileMonnaie.TabIndex = 7;
            this.avRechFileMonnaie.TableToUse = AvTextBox.AvRechFile.table.Monnaies;
            // 
            // vLabelModeRegl
            // 
            this.vLabelModeRegl.AutoSize = true;
            this.vLabelModeRegl.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelModeRegl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelModeRegl.Location = new System.Drawing.Point(6, 22);
            this.vLabelModeRegl.Name = "vLabelModeRegl";
            this.vLabelModeRegl.Size = new System.Drawing.Size(98, 13);
            this.vLabelModeRegl.TabIndex = 0;
            this.vLabelModeRegl.Text = "Mode de &règlement";
            // 
            // vLabelLibelleCourt
            // 
            this.vLabelLibelleCourt.AutoSize = true;
            this.vLabelLibelleCourt.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelleCourt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelleCourt.Location = new System.Drawing.Point(6, 62);
            this.vLabelLibelleCourt.Name = "vLabelLibelleCourt";
            this.vLabelLibelleCourt.Size = new System.Drawing.Size(64, 13);
            this.vLabelLibelleCourt.TabIndex = 4;
            this.vLabelLibelleCourt.Text = "Libellé c&ourt";
            // 
            // schemaTextBoxCourt
            // 
            this.schemaTextBoxCourt.Champs = "libellecourt";
            this.schemaTextBoxCourt.FileSchema = TableSchema;
            this.schemaTextBoxCourt.ForceColor = false;
            this.schemaTextBoxCourt.Location = new System.Drawing.Point(9, 80);
            this.schemaTextBoxCourt.Name = "schemaTextBoxCourt";
            this.schemaTextBoxCourt.Size = new System.Drawing.Size(145, 20);
            this.schemaTextBoxCourt.SupportTransparency = false;
            this.schemaTextBoxCourt.TabIndex = 5;
            this.schemaTextBoxCourt.TextInterieur = "";
            this.schemaTextBoxCourt.TextChanged += new System.EventHandler(this.schemaTextBoxCourt_TextChanged);
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.AutoSize = true;
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(157, 22);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(77, 13);
            this.vLabelLibelle.TabIndex = 2;
            this.vLabelLibelle.Text = "&Libellé complet";
            // 
            // schemaTextBoxLibelle
            // 
            this.schemaTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schemaTextBoxLibelle.Champs = "libelle";
            this.schemaTextBoxLibelle.FileSchema = TableSchema;
            this.schemaTextBoxLibelle.ForceColor = false;
            this.schemaTextBoxLibelle.Location = new System.Drawing.Point(160, 39);
            this.schemaTextBoxLibelle.Name = "schemaTextBoxLibelle";
            this.schemaTextBoxLibelle.Size = new System.Drawing.Size(145, 20);
            this.schemaTextBoxLibelle.SupportTransparency = false;
            this.schemaTextBoxLibelle.TabIndex = 3;
            this.schemaTextBoxLibelle.TextInterieur = "";
            this.schemaTextBoxLibelle.TextChanged += new System.EventHandler(this.schemaTextBoxLibelle_TextChanged);
            // 
            // schemaTextBoxAbrev
            // 
            this.schemaTextBoxAbrev.Champs = "type_reg";
            this.schemaTextBoxAbrev.Enabled = false;
            this.schemaTextBoxAbrev.FileSchema = TableSchema;
            this.schemaTextBoxAbrev.ForceColor = false;
            this.schemaTextBoxAbrev.Location = new System.Drawing.Point(9, 39);
            this.schemaTextBoxAbrev.Name = "schemaTextBoxAbrev";
            this.schemaTextBoxAbrev.Size = new System.Drawing.Size(145, 20);
            this.schemaTextBoxAbrev.SupportTransparency = false;
            this.schemaTextBoxAbrev.TabIndex = 1;
            this.schemaTextBoxAbrev.TextInterieur = "";
            this.schemaTextBoxAbrev.TextChanged += new System.EventHandler(this.schemaTextBoxAbrev_TextChanged);
            // 
            // ParamModeReglModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamModeReglModif";
            this.Size = new System.Drawing.Size(311, 284);
            this.Load += new System.EventHandler(this.ParamModeReglModif_Load);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion            
	}
}
