/*
 * Edits one country record of the pays table. CreationMetier and ModificationMetier store the
 * MetierPays they return in _MetierPays, and DataLoaded, PrepareData, CheckData and every change
 * handler read that field, so one of those two must run first. Name, province, language, ISO codes
 * and prefix are pushed into the MetierPays as they are typed. Phone formats and tax names are
 * copied only in PrepareData. CheckData lets MetierPays validate and marks the box that matches
 * each error code it reports.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using TemplateRecord;
using RepMetier;
using RepGestionBase;
using LoadResources;
using logger;
using TemplateObjet;
using RepGestionSQL;
using AvForm;
using AvTextBox;
using VegaControl;
using System.Linq;
using piu_Systeme;
using LienSGBDM;

namespace BaseSetup.Entitées.Geographie
{
    public class ParamPaysModif : RecordMetier
    {
        /// <summary>
        /// Shared business object for the form. It is null until a create or load has run, and no
        /// handler checks for null.
        /// </summary>
        MetierPays _MetierPays = null;
        private IContainer components;
        private VGroupBox vGroupMain;
        private VLabel vLabelPays;
        private LienSGBDM.UIs.SchemaTextBox vTextPays;
        private VLabel vLabelProvince;
        private LienSGBDM.UIs.SchemaTextBox vTextProvince;
        private VLabel vLabelLangage;
        private AvLangage avLangage1;
        private VLabel vLabel2;
        private VLabel vLabel3;
        private VLabel vLabel1;
        private VTextBox vTextBoxISO3166a2;
        private VTextBox vTextBoxISO3166a3;
        private VTextBox vTextBoxISO3166n1;
        private VLabel vLabel4;
        private VTextBox vTextPrefix;
        private VGroupBox vGroupBox1;
        private VGroupBox vGroupBox2;
        private VLabel vLabel9;
        private VTextBox vTextBoxtel;
        private VTextBox vTextBoxMobile;
        private VLabel vLabel6;
        private VLabel vLabel5;
        private VTextBox vNomTaxe1;
        private VLabel vLabel10;
        private VTextBox vNomTaxe2;

        public ParamPaysModif()
        {
            InitializeComponent();
        }

        protected override string GetSQLTableName()
        {
            return "pays";
        }

        protected override string GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'un pays");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Modification d'un pays");
        }

        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // _Reference is turned into a string to use as the key for loading the country.
            _MetierPays = MetierPays.LoadFromPays(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
            return _MetierPays;
        }

        protected override CMetier CreationMetier()
        {
            _MetierPays = new MetierPays();
            return _MetierPays;
        }
        
        /// <summary>
        /// The two phone-format boxes and the two tax-name boxes have no TextChanged handler, so
        /// this is the only place their values reach _MetierPays. They are set before
        /// base.PrepareData so the base step sees them.
        /// </summary>
        protected override void PrepareData()
        {
            // Setup metier data from the local data
            _MetierPays.SetPaysFormatTel(vTextBoxtel.Text);
            _MetierPays.SetPaysFormatTelMobile(vTextBoxMobile.Text);
            _MetierPays.SetPaysNomTaxe1(vNomTaxe1.Text);
            _MetierPays.SetPaysNomTaxe2(vNomTaxe2.Text);
            
            base.PrepareData();
        }

        /// <summary>
        /// Every call appends the name to the group title again, so a second load turns "Pays X"
        /// into "Pays X X". Setting Text on boxes that have handlers fires them, which writes the
        /// same values back into _MetierPays.
        /// </summary>
        protected override void DataLoaded(Object LoadedData)
        {
            // Setup local data from metier
            vGroupMain.Text += " " + _MetierPays.GetPaysPays();
            vTextPays.Text = _MetierPays.GetPaysPays();
            vTextProvince.Text = _MetierPays.GetPaysProvince();
            // An empty ISO code leaves the language selector at whatever it already shows.
            if (_MetierPays.GetPaysCodeISO() != "")
            {
                avLangage1.SelectedLangCode = _MetierPays.GetPaysCodeISO();
            }
            // The number is shown with ToString and parsed back by vTextBoxISO3166n1_TextChanged
            // when the text changes.
            vTextBoxISO3166n1.Text = _MetierPays.GetPaysCodeISO3166n1().ToString();
            vTextBoxISO3166a2.Text = _MetierPays.GetPaysCodeISO3166a2();
            vTextBoxISO3166a3.Text = _MetierPays.GetPaysCodeISO3166a3();
            vTextPrefix.Text = _MetierPays.GetPaysPrefixTelephoneInternational();
            vTextBoxtel.Text = _MetierPays.GetPaysFormatTel();
            vTextBoxMobile.Text = _MetierPays.GetPaysFormatTelMobile();
            vNomTaxe1.Text = _MetierPays.GetPaysNomTaxe1();
            vNomTaxe2.Text = _MetierPays.GetPaysNomTaxe2();
        }

        protected override bool CheckData()
        {
            // The callback gets an error code in e.Erreur and marks the matching box with a
            // hotspot. Codes not listed are ignored.
            return _MetierPays.CheckData(new ContexteFrontEnd(new ProgressTraitment(null, null, null)), (sender, e) =>
            {
                switch (e.Erreur)
                {
                    case (int)MetierPays.eReturnValues.NamePaysNeeded:
                        new VCtrlHotSpot(vTextPays, 150994945);
                        break;
                    case (int)MetierPays.eReturnValues.nomTaxe1Needed:
                        new VCtrlHotSpot(vNomTaxe1, 150994945);
                        break;
                    case (int)MetierPays.eReturnValues.formatTelNeeded:
                        new VCtrlHotSpot(vTextBoxtel, 150995107);
                        break;
                    case (int)MetierPays.eReturnValues.formatMobileNeeded:
                        new VCtrlHotSpot(vTextBoxMobile, 150995107);
                        break;
                    case (int)MetierPays.eReturnValues.prefixInternationnelTelNeeded:
                        new VCtrlHotSpot(vTextPrefix, 150995107);
                        break;
                    default:
                        break;
                }
            });
        }

        private void vTextPays_TextChanged(object sender, EventArgs e)
        {
            _MetierPays.SetPaysPays(vTextPays.Text);
        }

        private void vTextProvince_TextChanged(object sender, EventArgs e)
        {
            _MetierPays.SetPaysProvince(vTextProvince.Text);
        }

        private void avLangage1_SelectedCultureChanged(AvLangage Source, CultureInfo CultureSelected)
        {
            _MetierPays.SetPaysCodeISO(avLangage1.SelectedLangCode);
        }

        /// <summary>
        /// Empty or non-numeric text marks the box and returns before the setter, so _MetierPays
        /// keeps the last valid number; for example, clearing "250" keeps 250. MaxLength 5 keeps
        /// any digit string inside int range.
        /// </summary>
        private void vTextBoxISO3166n1_TextChanged(object sender, EventArgs e)
        {
            int NumPays;

            if (!int.TryParse(vTextBoxISO3166n1.Text, out NumPays))
            {
                new AvForm.VCtrlHotSpot(vTextBoxISO3166n1, 150994946);
                return;
            }

            _MetierPays.SetPaysCodeISO3166n1(NumPays);
        }

        private void vTextBoxISO3166a2_TextChanged(object sender, EventArgs e)
        {
            // The designer forces upper case, so only trimming is needed here.
            _MetierPays.SetPaysCodeISO3166a2(vTextBoxISO3166a2.Text.Trim());
        }

        private void vTextBoxISO3166a3_TextChanged(object sender, EventArgs e)
        {
            _MetierPays.SetPaysCodeISO3166a3(vTextBoxISO3166a3.Text.Trim());
        }

        /// <summary>
        /// Handles the international prefix box. For example, "33" becomes "+33". Setting Text
        /// re-enters this handler, which now sees the '+' and only stores the value. The caret is
        /// then moved to the end so typing continues after the inserted '+'. An empty prefix is
        /// stored as "".
        /// </summary>
        private void vTextBox4_TextChanged(object sender, EventArgs e)
        {
            string Prefix = vTextPrefix.Text.Trim();

            if (Prefix != "" && !Prefix.StartsWith("+"))
            {
                // Add leading '+' if needed
                Prefix = "+" + Prefix;
                vTextPrefix.Text = Prefix;
                vTextPrefix.Focus();
                vTextPrefix.SelectionStart = Prefix.Length;
                vTextPrefix.SelectionLength = 0;
            }
            _MetierPays.SetPaysPrefixTelephoneInternational(Prefix);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires TextChanged for the pays, province, ISO and prefix boxes
        /// and the culture-change event of the language selector. The two SchemaTextBox controls
        /// get TableSchema and their column name through Champs.
        /// </summary>
        private void InitializeComponent()
        {
            vGroupMain = new VegaControl.VGroupBox();
            vLabel10 = new VegaControl.VLabel();
            vNomTaxe2 = new VegaControl.VTextBox();
            vNomTaxe1 = new VegaControl.VTextBox();
            vLabel5 = new VegaControl.VLabel();
            vGroupBox2 = new VegaControl.VGroupBox();
            vLabel6 = new VegaControl.VLabel();
            vTextBoxMobile = new VegaControl.VTextBox();
            vLabel9 = new VegaControl.VLabel();
            vTextBoxtel = new VegaControl.VTextBox();
            vGroupBox1 = new VegaControl.VGroupBox();
            vTextBoxISO3166n1 = new VegaControl.VTextBox();
            vTextBoxISO3166a2 = new VegaControl.VTextBox();
            vTextBoxISO3166a3 = new VegaControl.VTextBox();
            vLabel1 = new VegaControl.VLabel();
            vLabel3 = new VegaControl.VLabel();
            vLabel2 = new VegaControl.VLabel();
            vTextPrefix = new VegaControl.VTextBox();
            vLabel4 = new VegaControl.VLabel();
            vLabelLangage = new VegaControl.VLabel();
            avLangage1 = new AvTextBox.AvLangage();
            vTextProvince = new LienSGBDM.UIs.SchemaTextBox();
            vLabelProvince = new VegaControl.VLabel();
            vTextPays = new LienSGBDM.UIs.SchemaTextBox();
            vLabelPays = new VegaControl.VLabel();
            vGroupMain.SuspendLayout();
            vGroupBox2.SuspendLayout();
            vGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // vGroupMain
            // 
            vGroupMain.BackColor = Color.FromName("Control");
            vGroupMain.Controls.Add(vLabel10);
            vGroupMain.Controls.Add(vNomTaxe2);
            vGroupMain.Controls.Add(vNomTaxe1);
            vGroupMain.Controls.Add(vLabel5);
            vGroupMain.Controls.Add(vGroupBox2);
            vGroupMain.Controls.Add(vGroupBox1);
            vGroupMain.Controls.Add(vTextPrefix);
            vGroupMain.Controls.Add(vLabel4);
            vGroupMain.Controls.Add(vLabelLangage);
            vGroupMain.Controls.Add(avLangage1);
            vGroupMain.Controls.Add(vTextProvince);
            vGroupMain.Controls.Add(vLabelProvince);
            vGroupMain.Controls.Add(vTextPays);
            vGroupMain.Controls.Add(vLabelPays);
            vGroupMain.Dock = DockStyle.Fill;
            vGroupMain.Location = new Point(0, 0);
            vGroupMain.Name = "vGroupMain";
            vGroupMain.Size = new Size(290, 391);
            vGroupMain.TabIndex = 0;
            vGroupMain.TabStop = false;
            vGroupMain.Text = "Pays";
            // 
            // vLabel10
            // 
            vLabel10.AutoSize = true;
            vLabel10.Location = new Point(192, 234);
            vLabel10.Name = "vLabel10";
            vLabel10.Size = new Size(61, 13);
            vLabel10.TabIndex = 11;
            vLabel10.Text = "Nom taxe 2";
            // 
            // vNomTaxe2
            // 
            vNomTaxe2.ForceColor = false;
            vNomTaxe2.Location = new Point(195, 254);
            vNomTaxe2.Name = "vNomTaxe2";
            vNomTaxe2.Size = new Size(80, 20);
            vNomTaxe2.SupportTransparency = false;
            vNomTaxe2.TabIndex = 12;
            vNomTaxe2.TextInterieur = "";
            // 
            // vNomTaxe1
            // 
            vNomTaxe1.ForceColor = false;
            vNomTaxe1.Location = new Point(18, 254);
            vNomTaxe1.Name = "vNomTaxe1";
            vNomTaxe1.Size = new Size(80, 20);
            vNomTaxe1.SupportTransparency = false;
            vNomTaxe1.TabIndex = 10;
            vNomTaxe1.TextInterieur = "";
            // 
            // vLabel5
            // 
            vLabel5.AutoSize = true;
            vLabel5.Location = new Point(15, 234);
            vLabel5.Name = "vLabel5";
            vLabel5.Size = new Size(62, 13);
            vLabel5.TabIndex = 9;
            vLabel5.Text = "Nom Taxe1";
            // 
            // vGroupBox2
            // 
            vGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vGroupBox2.BackColor = Color.FromName("Control");
            vGroupBox2.Controls.Add(vLabel6);
            vGroupBox2.Controls.Add(vTextBoxMobile);
            vGroupBox2.Controls.Add(vLabel9);
            vGroupBox2.Controls.Add(vTextBoxtel);
            vGroupBox2.Location = new Point(9, 280);
            vGroupBox2.Name = "vGroupBox2";
            vGroupBox2.Size = new Size(274, 93);
            vGroupBox2.TabIndex = 13;
            vGroupBox2.TabStop = false;
            vGroupBox2.Text = "Contrôle des numéros de téléphone";
            // 
            // vLabel6
            // 
            vLabel6.AutoSize = true;
            vLabel6.BackColor = Color.FromName("Control");
            vLabel6.ForeColor = SystemColors.WindowText;
            vLabel6.Location = new Point(6, 58);
            vLabel6.Name = "vLabel6";
            vLabel6.Size = new Size(38, 13);
            vLabel6.TabIndex = 8;
            vLabel6.Text = "Mobile";
            vLabel6.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vTextBoxMobile
            // 
            vTextBoxMobile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxMobile.ForceColor = false;
            vTextBoxMobile.Location = new Point(104, 55);
            vTextBoxMobile.MaxLength = 255;
            vTextBoxMobile.Name = "vTextBoxMobile";
            vTextBoxMobile.Size = new Size(164, 20);
            vTextBoxMobile.SupportTransparency = false;
            vTextBoxMobile.TabIndex = 7;
            vTextBoxMobile.TextInterieur = "";
            // 
            // vLabel9
            // 
            vLabel9.AutoSize = true;
            vLabel9.BackColor = Color.FromName("Control");
            vLabel9.ForeColor = SystemColors.WindowText;
            vLabel9.Location = new Point(6, 32);
            vLabel9.Name = "vLabel9";
            vLabel9.Size = new Size(58, 13);
            vLabel9.TabIndex = 6;
            vLabel9.Text = "Téléphone";
            vLabel9.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vTextBoxtel
            // 
            vTextBoxtel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextBoxtel.ForceColor = false;
            vTextBoxtel.Location = new Point(104, 29);
            vTextBoxtel.MaxLength = 255;
            vTextBoxtel.Name = "vTextBoxtel";
            vTextBoxtel.Size = new Size(164, 20);
            vTextBoxtel.SupportTransparency = false;
            vTextBoxtel.TabIndex = 1;
            vTextBoxtel.TextInterieur = "";
            // 
            // vGroupBox1
            // 
            vGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vGroupBox1.BackColor = Color.FromName("Control");
            vGroupBox1.Controls.Add(vTextBoxISO3166n1);
            vGroupBox1.Controls.Add(vTextBoxISO3166a2);
            vGroupBox1.Controls.Add(vTextBoxISO3166a3);
            vGroupBox1.Controls.Add(vLabel1);
            vGroupBox1.Controls.Add(vLabel3);
            vGroupBox1.Controls.Add(vLabel2);
            vGroupBox1.Location = new Point(9, 121);
            vGroupBox1.Name = "vGroupBox1";
            vGroupBox1.Size = new Size(274, 64);
            vGroupBox1.TabIndex = 6;
            vGroupBox1.TabStop = false;
            vGroupBox1.Text = "ISO3166";
            // 
            // vTextBoxISO3166n1
            // 
            vTextBoxISO3166n1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vTextBoxISO3166n1.ForceColor = false;
            vTextBoxISO3166n1.Location = new Point(102, 33);
            vTextBoxISO3166n1.MaxLength = 5;
            vTextBoxISO3166n1.Name = "vTextBoxISO3166n1";
            vTextBoxISO3166n1.Size = new Size(47, 20);
            vTextBoxISO3166n1.SupportTransparency = false;
            vTextBoxISO3166n1.TabIndex = 1;
            vTextBoxISO3166n1.TextInterieur = "";
            vTextBoxISO3166n1.TextChanged += vTextBoxISO3166n1_TextChanged;
            // 
            // vTextBoxISO3166a2
            // 
            vTextBoxISO3166a2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vTextBoxISO3166a2.CharacterCasing = CharacterCasing.Upper;
            vTextBoxISO3166a2.ForceColor = false;
            vTextBoxISO3166a2.Location = new Point(155, 33);
            vTextBoxISO3166a2.MaxLength = 2;
            vTextBoxISO3166a2.Name = "vTextBoxISO3166a2";
            vTextBoxISO3166a2.Size = new Size(45, 20);
            vTextBoxISO3166a2.SupportTransparency = false;
            vTextBoxISO3166a2.TabIndex = 3;
            vTextBoxISO3166a2.TextInterieur = "";
            vTextBoxISO3166a2.TextChanged += vTextBoxISO3166a2_TextChanged;
            // 
            // vTextBoxISO3166a3
            // 
            vTextBoxISO3166a3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vTextBoxISO3166a3.CharacterCasing = CharacterCasing.Upper;
            vTextBoxISO3166a3.ForceColor = false;
            vTextBoxISO3166a3.Location = new Point(206, 33);
            vTextBoxISO3166a3.MaxLength = 3;
            vTextBoxISO3166a3.Name = "vTextBoxISO3166a3";
            vTextBoxISO3166a3.Size = new Size(60, 20);
            vTextBoxISO3166a3.SupportTransparency = false;
            vTextBoxISO3166a3.TabIndex = 5;
            vTextBoxISO3166a3.TextInterieur = "";
            vTextBoxISO3166a3.TextChanged += vTextBoxISO3166a3_TextChanged;
            // 
            // vLabel1
            // 
            vLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vLabel1.AutoSize = true;
            vLabel1.Location = new Point(102, 17);
            vLabel1.Name = "vLabel1";
            vLabel1.Size = new Size(19, 13);
            vLabel1.TabIndex = 0;
            vLabel1.Text = "n1";
            // 
            // vLabel3
            // 
            vLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vLabel3.AutoSize = true;
            vLabel3.Location = new Point(203, 17);
            vLabel3.Name = "vLabel3";
            vLabel3.Size = new Size(19, 13);
            vLabel3.TabIndex = 4;
            vLabel3.Text = "a3";
            // 
            // vLabel2
            // 
            vLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vLabel2.AutoSize = true;
            vLabel2.Location = new Point(154, 17);
            vLabel2.Name = "vLabel2";
            vLabel2.Size = new Size(19, 13);
            vLabel2.TabIndex = 2;
            vLabel2.Text = "a2";
            // 
            // vTextPrefix
            // 
            vTextPrefix.ForceColor = false;
            vTextPrefix.Location = new Point(18, 211);
            vTextPrefix.Name = "vTextPrefix";
            vTextPrefix.Size = new Size(80, 20);
            vTextPrefix.SupportTransparency = false;
            vTextPrefix.TabIndex = 8;
            vTextPrefix.TextInterieur = "";
            vTextPrefix.TextChanged += vTextBox4_TextChanged;
            // 
            // vLabel4
            // 
            vLabel4.AutoSize = true;
            vLabel4.Location = new Point(15, 195);
            vLabel4.Name = "vLabel4";
            vLabel4.Size = new Size(129, 13);
            vLabel4.TabIndex = 7;
            vLabel4.Text = "Indicatif international (+xx)";
            // 
            // vLabelLangage
            // 
            vLabelLangage.AutoSize = true;
            vLabelLangage.BackColor = Color.FromName("Control");
            vLabelLangage.ForeColor = SystemColors.WindowText;
            vLabelLangage.Location = new Point(6, 67);
            vLabelLangage.Name = "vLabelLangage";
            vLabelLangage.Size = new Size(182, 13);
            vLabelLangage.TabIndex = 4;
            vLabelLangage.Text = "&Format d'affichage associé à ce pays";
            // 
            // avLangage1
            // 
            avLangage1.BackColor = Color.FromName("Control");
            avLangage1.Location = new Point(9, 85);
            avLangage1.MaximumSize = new Size(4000, 21);
            avLangage1.MinimumSize = new Size(100, 21);
            avLangage1.Name = "avLangage1";
            avLangage1.Size = new Size(274, 21);
            avLangage1.TabIndex = 5;
            avLangage1.TypeList = AvTextBox.AvLangage.AvLangageType.AvLangageNumCode;
            avLangage1.SelectedCultureChanged += new AvTextBox.AvLangage.SelectedCultureChangedEventHandler(avLangage1_SelectedCultureChanged);
            // 
            // vTextProvince
            // 
            vTextProvince.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Ecran;
            vTextProvince.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vTextProvince.Champs = "province";
            vTextProvince.FileSchema = TableSchema;
            vTextProvince.ForceColor = false;
            vTextProvince.Location = new Point(147, 35);
            vTextProvince.Name = "vTextProvince";
            vTextProvince.Size = new Size(136, 20);
            vTextProvince.SupportTransparency = false;
            vTextProvince.TabIndex = 3;
            vTextProvince.TextInterieur = "";
            vTextProvince.TextChanged += vTextProvince_TextChanged;
            // 
            // vLabelProvince
            // 
            vLabelProvince.AutoSize = true;
            vLabelProvince.BackColor = Color.FromName("Control");
            vLabelProvince.ForeColor = SystemColors.WindowText;
            vLabelProvince.Location = new Point(144, 19);
            vLabelProvince.Name = "vLabelProvince";
            vLabelProvince.Size = new Size(74, 13);
            vLabelProvince.TabIndex = 2;
            vLabelProvince.Text = "&Province, Etat";
            vLabelProvince.TextAlign = ContentAlignment.BottomLeft;
            // 
            // vTextPays
            // 
            vTextPays.Champs = "pays";
            vTextPays.CharacterCasing = CharacterCasing.Upper;
            vTextPays.FileSchema = TableSchema;
            vTextPays.ForceColor = false;
            vTextPays.Location = new Point(9, 35);
            vTextPays.Name = "vTextPays";
            vTextPays.Size = new Size(132, 20);
            vTextPays.SupportTransparency = false;
            vTextPays.TabIndex = 1;
            vTextPays.TextInterieur = "";
            vTextPays.TextChanged += vTextPays_TextChanged;
            // 
            // vLabelPays
            // 
            vLabelPays.AutoSize = true;
            vLabelPays.BackColor = Color.FromName("Control");
            vLabelPays.ForeColor = SystemColors.WindowText;
            vLabelPays.Location = new Point(6, 19);
            vLabelPays.Name = "vLabelPays";
            vLabelPays.Size = new Size(30, 13);
            vLabelPays.TabIndex = 0;
            vLabelPays.Text = "Pa&ys";
            vLabelPays.TextAlign = ContentAlignment.BottomLeft;
            // 
            // ParamPaysModif
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            BackColor = Color.FromName("Control");
            Controls.Add(vGroupMain);
            Name = "ParamPaysModif";
            Size = new Size(290, 391);
            vGroupMain.ResumeLayout(false);
            vGroupMain.PerformLayout();
            vGroupBox2.ResumeLayout(false);
            vGroupBox2.PerformLayout();
            vGroupBox1.ResumeLayout(false);
            vGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
