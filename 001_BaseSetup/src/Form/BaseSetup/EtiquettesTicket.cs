/*
 * Windows form that prints sheets of QR-code labels for downloading till receipts. On load it
 * creates or replaces the database view _view_ticketqrcode and points the filter component at that
 * view, so users can filter its rows. OK reads the chosen label type and runs a background job
 * that loads the label format and builds one sheet per matching label. When the job succeeds, the
 * row and column offsets are applied and the sheets are previewed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using VegaControl;
using VegaControl.Templates;
using AvForm;
using AvTextBox;
using LienSGBDM;
using EditionsSpec.Etiquettes;
using RepGestionSQL;
using VReport;
using VReport.Etiquette;
using TemplateObjet;
using RepMetier;
using RepCommon.Constantes;
using DesignProgress;
using RepGestionBase;
using RepGestionBase.Replication;
using RepCommon;
using LoadResources;
using Parametre;
using ExtractionWindow;

namespace BaseSetup
{
    internal sealed class EtiquettesTicket : VForm
    {
        private IContainer components;
        private VGroupBox vGroupBox1;
        private VGroupBox vGroupBox2;
        private FrontEndFilterComponent frontEndFilterComponent1;
        private VLabel label1;
        private FiltersControl filtersControl1;
        private VButtonTemplate vButtonTemplateOK;
        private VButtonTemplate vButtonTemplateCancel;
        private VNumericUpDown vNumericUpDownCol;
        private VLabel vLabel3;
        private VNumericUpDown vNumericUpDownLig;
        private VLabel vLabel2;
        private VLabel vLabel4;
        private VLabel vLabel1;
        private AvRechFile avRechFile1;
        private VNumericUpDown vQte;
        private VLabel vLabel5;

        private string _SoldeTitle = "";
        public EtiquettesTicket()
        {
            InitializeComponent();
        }

        private void vButtonTemplateCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vButtonTemplateOK_Click(object sender, EventArgs e)
        {
            avRechFile1.CheckMustExist(true);
            // Without a chosen label type, nothing is built and the form stays open.
            long? no_et = avRechFile1.NextGenChoix;
            if (no_et == null) return;

            List<PlancheEtiquettes> planches = new List<PlancheEtiquettes>();
            Traitment ts = new Traitment(LoadPack.Translate("Chargement des données du plan"));
            ts.Stats.AddStep(new ProgressStep(LoadPack.Translate("Interrogation serveur"), LoadPack.Translate("Chargement des données du plan, des étiquettes, et préparation du design des étiquettes"), true));
            ts.TraitmentProc += (Source, Stats) =>
            {
                //selectionner les étiquettes qui correspondent aux critères
                ContexteFrontEnd fec = new ContexteFrontEnd(Source);
                // The query yields at most one id, the chosen one, and only if it also passes the
                // user's filters.
                string sqlWhere = string.Format("SELECT DISTINCT No_Etiquette FROM etiquette WHERE No_Etiquette = {0}", no_et.Value);
                var filter = new FrontEndFilterComponent();
                filter.FilterQuery(sqlWhere);
                // The XML filter is copied from the form's component after FilterQuery, and its
                // SQL form is then ANDed onto the base query.
                filter.XMLFilter = frontEndFilterComponent1.XMLFilter;
                if (filter.SQLFilter != "") sqlWhere = sqlWhere + " AND (" + filter.SQLFilter + ")";
                var etq = new List<string>();
                var reader = new SQLDirectReader(SGBDM.ListeConnexions, sqlWhere);
                // Rows are read in the background job, and CancelCheck lets the user stop a long
                // read.
                reader.DatasTraitment += (SQLDirectReader Reader, SQLReaderResult SqlDataResult) =>
                {
                    while (SqlDataResult.DataReader.Read())
                    {
                        Reader.CancelCheck();
                        etq.Add(Convert.ToString(SqlDataResult.DataReader.GetValue(0)));
                    }
                };
                reader.Execute(Source);

                //Chargement et mise en cache
                var etqCache = new Dictionary<string, VReport.Etiquette.Etiquettes>();
                // If the filters exclude the chosen label, etq is empty and no sheets are built.
                foreach (string f in etq)
                {
                    ConfigurationPlanche conf = new ConfigurationPlanche();
                    // The cache stops a label format from being loaded twice when the same id
                    // repeats.
                    if (!etqCache.ContainsKey(f))
                        etqCache.Add(f, PlancheEtiquettes.LoadEtiquetteFormat(Source, SGBDM.ListeConnexions, f, false));
                    // Each sheet gets the Normal format, the current filter XML and the quantity,
                    // passed as text.
                    conf.ConstructPlancheTicketQRCode(Source, CurrentUser.Params, SGBDM.ListeConnexions, etqCache[f].Normal, null, frontEndFilterComponent1.XMLFilter, vQte.ValueInt.ToString());
                    PlancheEtiquettes pe = new PlancheEtiquettes(fec, conf);
                    pe.SetName(LoadPack.StringFormat("Planche d'étiquettes {1} «{0}»", _SoldeTitle, etqCache[f].Libelle));
                    planches.Add(pe);
                }
            };
            // Offsets are read from the controls only here, after the job ends, and are set on
            // every sheet before the preview.
            ts.TraitmentComplete += (Traitment Source, Exception Error, ref bool ExceptionHandled) =>
            {
                // On error nothing is previewed, and ExceptionHandled is left as it is.
                if (Error == null)
                {
                    List<VReport.VReport> reports = new List<VReport.VReport>();
                    foreach (var pe in planches)
                    {
                        pe.ConfigurationTravail.DecalageLine = vNumericUpDownLig.ValueInt;
                        pe.ConfigurationTravail.DecalageColumn = vNumericUpDownCol.ValueInt;
                        reports.Add(pe);
                    }
                    LienSGBDM.Impressions.VReporter.BuildAndPreview(this, reports, LoadPack.CurrentCulture);
                }
            };
            ts.BeginExecute(this);
        }
        private void EtiquettesZone_Load(object sender, EventArgs e)
        {
            // The first step replaces the view through the replicator and reads one row from it.
            // The next step then points the filter at the view, so the view exists before the
            // filter queries it.
            SGBDM.Action<ContexteFrontEnd>(
                //Design. D'abord on crée la vue
                FindForm(),
                        c => { c.SendToReplicateur(new InstSQL(getConstructionDeLaVue(c))); c.SQLReader("SELECT * from _view_ticketqrcode limit 1"); },
                        t => frontEndFilterComponent1.FilterQuery("FROM _view_ticketqrcode")
                );
        }
        /// <summary>
        /// Builds the view SQL with one row per replicator and its shop, sorted by shop code. The
        /// licence id goes in lower case, with single quotes doubled. Port rule: if the autoport
        /// parameter is above zero, port = autoport + 443, plus bddnur when the replicator has a
        /// master. For example, 8000 with bddnur 3 gives 8446. Otherwise port = the stored port +
        /// 443.
        /// </summary>
        private string getConstructionDeLaVue(ContexteMetier ContexteMetier)
        {
            StringBuilder vue = new StringBuilder();
            vue.AppendFormat(
@"CREATE OR REPLACE VIEW _view_ticketqrcode as 
SELECT row_number() OVER (PARTITION BY 1) as no_ticketqrcode,  
FORMAT('https://nur%s.{0}.tickets-caisse.example:%s/ticket', bddnur, (CASE WHEN COALESCE(getparam('autoport'), '0')::integer > 0 THEN COALESCE(getparam('autoport'), '0')::integer + 443 + (CASE WHEN no_replicateur_maitre is null THEN 0 else bddnur END) ELSE port + 443 END)) as code, bddnur, no_magasin
FROM rep_replicateur LEFT JOIN magasin USING(no_magasin) ORDER BY code_magasin", ContexteMetier.IOLicence.LicenceID.ToLower().Replace("'", "''"));
            return vue.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout code: quantity accepts 1 to 1000, offset fields go up to 1000, and OK and Cancel
        /// are the form's Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EtiquettesTicket));
            vGroupBox1 = new VGroupBox();
            vQte = new VNumericUpDown();
            vLabel5 = new VLabel();
            vLabel1 = new VLabel();
            avRechFile1 = new AvRechFile();
            vLabel4 = new VLabel();
            vNumericUpDownCol = new VNumericUpDown();
            vLabel3 = new VLabel();
            vNumericUpDownLig = new VNumericUpDown();
            vLabel2 = new VLabel();
            vGroupBox2 = new VGroupBox();
            label1 = new VLabel();
            filtersControl1 = new FiltersControl();
            frontEndFilterComponent1 = new FrontEndFilterComponent(components);
            vButtonTemplateOK = new VButtonTemplate();
            vButtonTemplateCancel = new VButtonTemplate();
            vGroupBox1.SuspendLayout();
            vGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // vGroupBox1
            // 
            vGroupBox1.BackColor = SystemColors.Control;
            vGroupBox1.Controls.Add(vQte);
            vGroupBox1.Controls.Add(vLabel5);
            vGroupBox1.Controls.Add(vLabel1);
            vGroupBox1.Controls.Add(avRechFile1);
            vGroupBox1.Controls.Add(vLabel4);
            vGroupBox1.Controls.Add(vNumericUpDownCol);
            vGroupBox1.Controls.Add(vLabel3);
            vGroupBox1.Controls.Add(vNumericUpDownLig);
            vGroupBox1.Controls.Add(vLabel2);
            vGroupBox1.Location = new Point(12, 12);
            vGroupBox1.Name = "vGroupBox1";
            vGroupBox1.Size = new Size(266, 143);
            vGroupBox1.TabIndex = 0;
            vGroupBox1.TabStop = false;
            vGroupBox1.Text = "Informations && Options";
            vToolTip.SetToolTip(vGroupBox1, "");
            // 
            // vQte
            // 
            vQte.BackColor = SystemColors.Window;
            vQte.ForeColor = SystemColors.WindowText;
            vQte.Location = new Point(139, 119);
            vQte.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            vQte.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            vQte.Name = "vQte";
            vQte.Size = new Size(39, 21);
            vQte.TabIndex = 8;
            vToolTip.SetToolTip(vQte, "");
            vQte.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // vLabel5
            // 
            vLabel5.BackColor = SystemColors.Control;
            vLabel5.ForeColor = SystemColors.WindowText;
            vLabel5.Location = new Point(7, 119);
            vLabel5.Name = "vLabel5";
            vLabel5.Size = new Size(110, 21);
            vLabel5.TabIndex = 7;
            vLabel5.Text = "Quantité :";
            vLabel5.TextAlign = ContentAlignment.MiddleLeft;
            vToolTip.SetToolTip(vLabel5, "");
            // 
            // vLabel1
            // 
            vLabel1.BackColor = SystemColors.Control;
            vLabel1.ForeColor = SystemColors.WindowText;
            vLabel1.Location = new Point(7, 90);
            vLabel1.Name = "vLabel1";
            vLabel1.Size = new Size(90, 20);
            vLabel1.TabIndex = 5;
            vLabel1.Text = "Type d'étiquette ";
            vLabel1.TextAlign = ContentAlignment.MiddleLeft;
            vToolTip.SetToolTip(vLabel1, "");
            // 
            // avRechFile1
            // 
            avRechFile1.BackColor = SystemColors.Control;
            avRechFile1.FormSize = new Size(0, 0);
            avRechFile1.IgnoreRef = "";
            avRechFile1.Location = new Point(139, 90);
            avRechFile1.MaxLength = 32767;
            avRechFile1.Name = "avRechFile1";
            avRechFile1.Size = new Size(121, 23);
            avRechFile1.TabIndex = 6;
            avRechFile1.TableToUse = AvRechFile.table.Etiquette;
            vToolTip.SetToolTip(avRechFile1, "");
            // 
            // vLabel4
            // 
            vLabel4.AutoSize = true;
            vLabel4.BackColor = SystemColors.Control;
            vLabel4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            vLabel4.Location = new Point(6, 18);
            vLabel4.Name = "vLabel4";
            vLabel4.Size = new Size(128, 13);
            vLabel4.TabIndex = 0;
            vLabel4.Text = "Décalage des étiquettes :";
            vToolTip.SetToolTip(vLabel4, "");
            // 
            // vNumericUpDownCol
            // 
            vNumericUpDownCol.BackColor = SystemColors.Window;
            vNumericUpDownCol.ForeColor = SystemColors.WindowText;
            vNumericUpDownCol.Location = new Point(139, 63);
            vNumericUpDownCol.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            vNumericUpDownCol.Name = "vNumericUpDownCol";
            vNumericUpDownCol.Size = new Size(39, 21);
            vNumericUpDownCol.TabIndex = 4;
            vToolTip.SetToolTip(vNumericUpDownCol, "");
            // 
            // vLabel3
            // 
            vLabel3.AutoSize = true;
            vLabel3.BackColor = SystemColors.Control;
            vLabel3.ForeColor = SystemColors.WindowText;
            vLabel3.Location = new Point(23, 65);
            vLabel3.Name = "vLabel3";
            vLabel3.Size = new Size(90, 13);
            vLabel3.TabIndex = 3;
            vLabel3.Text = "Sauter colonnes :";
            vToolTip.SetToolTip(vLabel3, "");
            // 
            // vNumericUpDownLig
            // 
            vNumericUpDownLig.BackColor = SystemColors.Window;
            vNumericUpDownLig.ForeColor = SystemColors.WindowText;
            vNumericUpDownLig.Location = new Point(139, 36);
            vNumericUpDownLig.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            vNumericUpDownLig.Name = "vNumericUpDownLig";
            vNumericUpDownLig.Size = new Size(39, 21);
            vNumericUpDownLig.TabIndex = 2;
            vToolTip.SetToolTip(vNumericUpDownLig, "");
            // 
            // vLabel2
            // 
            vLabel2.AutoSize = true;
            vLabel2.BackColor = SystemColors.Control;
            vLabel2.ForeColor = SystemColors.WindowText;
            vLabel2.Location = new Point(23, 40);
            vLabel2.Name = "vLabel2";
            vLabel2.Size = new Size(74, 13);
            vLabel2.TabIndex = 1;
            vLabel2.Text = "Sauter lignes :";
            vToolTip.SetToolTip(vLabel2, "");
            // 
            // vGroupBox2
            // 
            vGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            vGroupBox2.BackColor = SystemColors.Control;
            vGroupBox2.Controls.Add(label1);
            vGroupBox2.Controls.Add(filtersControl1);
            vGroupBox2.Location = new Point(284, 12);
            vGroupBox2.Name = "vGroupBox2";
            vGroupBox2.Size = new Size(546, 508);
            vGroupBox2.TabIndex = 1;
            vGroupBox2.TabStop = false;
            vGroupBox2.Text = "Filtres d'édition des étiquettes";
            vToolTip.SetToolTip(vGroupBox2, "");
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.BackColor = SystemColors.Control;
            label1.Location = new Point(6, 18);
            label1.Name = "label1";
            label1.Size = new Size(534, 44);
            label1.TabIndex = 0;
            label1.Text = resources.GetString("label1.Text");
            vToolTip.SetToolTip(label1, "");
            // 
            // filtersControl1
            // 
            filtersControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            filtersControl1.BackColor = SystemColors.Control;
            filtersControl1.ExtractComponent = frontEndFilterComponent1;
            filtersControl1.Location = new Point(6, 65);
            filtersControl1.MinimumSize = new Size(507, 205);
            filtersControl1.Name = "filtersControl1";
            filtersControl1.Size = new Size(534, 437);
            filtersControl1.TabIndex = 1;
            vToolTip.SetToolTip(filtersControl1, "");
            // 
            // frontEndFilterComponent1
            // 
            frontEndFilterComponent1.IncludeQuarantineDatas = Filters.Extractor.Filters.QuarantineState.Exclude;
            frontEndFilterComponent1.Name_OwnedFilter = "";
            frontEndFilterComponent1.No_OwnedFilter = "";
            frontEndFilterComponent1.XMLFilter = "";
            // 
            // vButtonTemplateOK
            // 
            vButtonTemplateOK.ButtonTemplate = VButtonTemplateType.OK;
            vButtonTemplateOK.Location = new Point(674, 526);
            vButtonTemplateOK.Name = "vButtonTemplateOK";
            vButtonTemplateOK.TabIndex = 2;
            vToolTip.SetToolTip(vButtonTemplateOK, "Valide les modifications et ferme la fenêtre");
            vButtonTemplateOK.UseVisualStyleBackColor = true;
            vButtonTemplateOK.Click += new EventHandler(vButtonTemplateOK_Click);
            // 
            // vButtonTemplateCancel
            // 
            vButtonTemplateCancel.ButtonTemplate = VButtonTemplateType.Cancel;
            vButtonTemplateCancel.Location = new Point(755, 526);
            vButtonTemplateCancel.Name = "vButtonTemplateCancel";
            vButtonTemplateCancel.TabIndex = 3;
            vToolTip.SetToolTip(vButtonTemplateCancel, "Annule la modification des données et revient aux valeurs précédentes");
            vButtonTemplateCancel.UseVisualStyleBackColor = true;
            vButtonTemplateCancel.Click += new EventHandler(vButtonTemplateCancel_Click);
            // 
            // EtiquettesTicket
            // 
            AcceptButton = vButtonTemplateOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = vButtonTemplateCancel;
            ClientSize = new Size(842, 561);
            Controls.Add(vButtonTemplateCancel);
            Controls.Add(vButtonTemplateOK);
            Controls.Add(vGroupBox2);
            Controls.Add(vGroupBox1);
            MinimumSize = new Size(611, 600);
            Name = "EtiquettesTicket";
            Text = "Edition des étiquettes QR-Code de téléchargement des tickets en caisse";
            vToolTip.SetToolTip(this, "");
            Load += new EventHandler(EtiquettesZone_Load);
            vGroupBox1.ResumeLayout(false);
            vGroupBox1.PerformLayout();
            vGroupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
