/*
 * Lets the user pick a label format, rows and columns to skip, a quantity and filters, then builds
 * QR-code label sheets for stores and previews them. On load, a view is created through the
 * replicator and probed with a one-row read. Once the view's metadata arrive, the filter component
 * is pointed at it. On OK, a background Traitment looks up the chosen label number, narrowed by
 * the filter, and builds one sheet per row found. When it finishes without error, the row and
 * column offsets are applied and the sheets go to preview. The filter XML from the form's
 * component is read by both the query step and the sheet construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VReport;
using TemplateObjet;
using VReport.Etiquette;
using RepGestionSQL;
using Parametre;
using EditionsSpec.Etiquettes;
using RepMetier;
using Listes;
using RepGestionBase;
using RepCommon.Constantes;
using RepGestionBase.Replication;
using DesignProgress;
using LoadResources;
using Filters;
using LienSGBDM;
using ExtractionWindow;

namespace BaseSetup
{
    internal sealed class EtiquettesMagasin : AvForm.VForm
    {
        private System.ComponentModel.IContainer components = null;
        private VegaControl.VGroupBox vGroupBox1;
        private VegaControl.VGroupBox vGroupBox2;
        private ExtractionWindow.FrontEndFilterComponent frontEndFilterComponent1;
        private VegaControl.VLabel label1;
        private ExtractionWindow.FiltersControl filtersControl1;
        private VegaControl.Templates.VButtonTemplate vButtonTemplateOK;
        private VegaControl.Templates.VButtonTemplate vButtonTemplateCancel;
        private VegaControl.VNumericUpDown vNumericUpDownCol;
        private VegaControl.VLabel vLabel3;
        private VegaControl.VNumericUpDown vNumericUpDownLig;
        private VegaControl.VLabel vLabel2;
        private VegaControl.VLabel vLabel4;
        private VegaControl.VLabel vLabel1;
        private AvTextBox.AvRechFile avRechFile1;
        private VegaControl.VNumericUpDown vQte;
        private VegaControl.VLabel vLabel5;

        /// <summary>
        /// Passed as the {0} argument of each sheet name, with the label's Libelle as {1}.
        /// </summary>
        private string _SoldeTitle = "";

        public EtiquettesMagasin()
        {
            InitializeComponent();
        }

        private void vButtonTemplateCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vButtonTemplateOK_Click(object sender, EventArgs e)
        {
            // The picked label is checked before its number is read. A null number ends the
            // handler before any background work is started.
            avRechFile1.CheckMustExist(true);

            long? no_et = avRechFile1.NextGenChoix;
            if (no_et == null)
                return;
            List<PlancheEtiquettes> planches = new List<PlancheEtiquettes>();

            Traitment t = new Traitment(LoadPack.Translate("Chargement des données du plan"));

            t.Stats.AddStep(new ProgressStep(LoadPack.Translate("Interrogation serveur"), LoadPack.Translate("Chargement des données du plan, des étiquettes, et préparation du design des étiquettes"), true));

            // Runs in the background and only fills planches. TraitmentComplete reads that list
            // afterwards, so sheets must be added here and nowhere else.
            t.TraitmentProc += delegate(Traitment Source, ProgressStats Stats)
            {
                ContexteFrontEnd ContexteFrontEnd = new ContexteFrontEnd(Source);

                string requete = string.Format("SELECT DISTINCT No_Etiquette FROM etiquette WHERE No_Etiquette = {0}", no_et.Value);

                // On ajoute les filtres recherchés dans les étiquettes
                FrontEndFilterComponent Component = new FrontEndFilterComponent();
                // A fresh component receives the base query and then the form's filter XML, and
                // its SQLFilter is appended. Example: a filter of "a=1 OR b=2" yields "... WHERE
                // No_Etiquette = 12 AND (a=1 OR b=2)". The parentheses keep the OR from bypassing
                // the label test.
                Component.FilterQuery(requete);
                Component.XMLFilter = frontEndFilterComponent1.XMLFilter;
                if (Component.SQLFilter != "")
                    requete = requete + " AND (" + Component.SQLFilter + ")";

                List<string> etq = new List<string>();

                SQLDirectReader rdrRegulNegatives = new SQLDirectReader(LienSGBDM.SGBDM.ListeConnexions, requete);
                // Reads every row, calling CancelCheck before each one so a cancel request can
                // stop the loop. Because the query selects DISTINCT on an equality test, at most
                // one number comes back. If the filter matches nothing, no row is returned, no
                // sheet is built and the preview receives an empty list.
                rdrRegulNegatives.DatasTraitment += delegate(SQLDirectReader Reader, SQLReaderResult SqlDataResult)
                {
                    while (SqlDataResult.DataReader.Read())
                    {
                        Reader.CancelCheck();
                        etq.Add(Convert.ToString(SqlDataResult.DataReader.GetValue(0)));
                    }
                };
                rdrRegulNegatives.Execute(Source);

                // Caches each format by label number, so a repeated number loads its format only
                // once.
                Dictionary<string, VReport.Etiquette.Etiquettes> Etiquettes = new Dictionary<string, VReport.Etiquette.Etiquettes>();
                foreach (string noEtiquette in etq)
                {
                    // On ouvre la planche d'etiquettes
                    ConfigurationPlanche CfgConf = new ConfigurationPlanche();
                    if (!Etiquettes.ContainsKey(noEtiquette))
                        Etiquettes.Add(noEtiquette, PlancheEtiquettes.LoadEtiquetteFormat(Source, LienSGBDM.SGBDM.ListeConnexions, noEtiquette, false));

                    // Builds the sheet from the format's Normal layout, the form's filter XML and
                    // the quantity, which is passed as text. The quantity control limits it to 1
                    // through 1000.
                    CfgConf.ConstructPlancheMagasinQRCode(Source, CurrentUser.Params, LienSGBDM.SGBDM.ListeConnexions, Etiquettes[noEtiquette].Normal, null, frontEndFilterComponent1.XMLFilter, vQte.ValueInt.ToString());
 
                    PlancheEtiquettes pnew = new PlancheEtiquettes(ContexteFrontEnd, CfgConf);
                    pnew.SetName(LoadPack.StringFormat("Planche d'étiquettes {1} «{0}»", _SoldeTitle, Etiquettes[noEtiquette].Libelle));
                    planches.Add(pnew);
                }
            };

            // When Error is set, nothing is previewed and ExceptionHandled is left unchanged.
            t.TraitmentComplete += delegate(Traitment Source, Exception Error, ref Boolean ExceptionHandled)
            {
                if (Error == null)
                {
                    List<VReport.VReport> pagesEdition = new List<VReport.VReport>();

                    foreach (PlancheEtiquettes Planche in planches)
                    {
                        // The offsets are read from the controls here, after the background step
                        // has finished, rather than when the sheets are built.
                        Planche.ConfigurationTravail.DecalageLine = vNumericUpDownLig.ValueInt;
                        Planche.ConfigurationTravail.DecalageColumn = vNumericUpDownCol.ValueInt;
                        pagesEdition.Add(Planche);
                    }

                    LienSGBDM.Impressions.VReporter.BuildAndPreview(this, pagesEdition, LoadPack.CurrentCulture);
                }

            };

            t.BeginExecute(this);
        }

        private void EtiquettesZone_Load(object sender, EventArgs e)
        {
            // The first delegate queues the view creation and then a one-row read of that view.
            // The second runs once the complete metadata have arrived. No handler is given for
            // incomplete metadata.
            LienSGBDM.SGBDM.Action(FindForm(), delegate(LienSGBDM.ContexteFrontEnd c)
            {
                // Opérations de listages préparatoires  :   On ajoute la requete de création de vue pour la liste déroulante "No_magasinqrcode"
                c.SendToReplicateur(new InstSQL(getConstructionDeLaVue(c)), RepPriorities.Standard, JobTypes.SQLAdminAccess);

                // ensuite on envoie le listage de test au serveur avec cette vue
                c.SQLReader(
                       "SELECT * from _view_magasinqrcode limit 1");

                return;
            },
            /* Metadonnées complètes reçues, mais pas encore les données binaires */
            delegate(Traitment t)
            {
                // Binds the filter component to the view, so the fields offered for filtering come
                // from its columns.
                frontEndFilterComponent1.FilterQuery("FROM _view_magasinqrcode");
            },
            /* Metadonnées incompletes reçues */
            null, true);
        }

        /// <summary>
        /// Permet de charger la vue contenant le code du magasin.
        /// </summary>
        /// <returns>Requete de création de la vue.</returns>
        private string getConstructionDeLaVue(RepGestionBase.ContexteMetier ContexteMetier)
        {
            var str_tmp = new StringBuilder();

            // row_number over a constant partition numbers all rows 1..N in a single sequence,
            // giving no_magasinqrcode. The %s markers belong to the SQL FORMAT call, and only {0}
            // is filled here, with the lowercased licence ID. Port example: with autoport 5000, a
            // replicator with no master gives 5000+443 = 5443, and one with a master and bddnur 3
            // gives 5446. With autoport absent or 0, the port column plus 443 is used.
            str_tmp.AppendFormat(@"CREATE OR REPLACE VIEW _view_magasinqrcode as 
SELECT row_number() OVER (PARTITION BY 1) as no_magasinqrcode,  
FORMAT('**https://nur%s.{0}.storelink.example:%s**', bddnur,  (CASE WHEN COALESCE(getparam('autoport'), '0')::integer > 0 THEN COALESCE(getparam('autoport'), '0')::integer + 443 + (CASE WHEN no_replicateur_maitre is null THEN 0 else bddnur END) ELSE port + 443 END) ) as code, bddnur, no_magasin
FROM rep_replicateur LEFT JOIN magasin USING(no_magasin) ORDER BY code_magasin", ContexteMetier.IOLicence.LicenceID.ToLower());

            return str_tmp.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Links filtersControl1 to frontEndFilterComponent1, whose XMLFilter is read on OK, and
        /// wires the Load handler. The offsets range from 0 to 1000, and the quantity from 1 to
        /// 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtiquettesMagasin));
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vQte = new VegaControl.VNumericUpDown();
            this.vLabel5 = new VegaControl.VLabel();
            this.vLabel1 = new VegaControl.VLabel();
            this.avRechFile1 = new AvTextBox.AvRechFile();
            this.vLabel4 = new VegaControl.VLabel();
            this.vNumericUpDownCol = new VegaControl.VNumericUpDown();
            this.vLabel3 = new VegaControl.VLabel();
            this.vNumericUpDownLig = new VegaControl.VNumericUpDown();
            this.vLabel2 = new VegaControl.VLabel();
            this.vGroupBox2 = new VegaControl.VGroupBox();
            this.label1 = new VegaControl.VLabel();
            this.filtersControl1 = new ExtractionWindow.FiltersControl();
            this.frontEndFilterComponent1 = new ExtractionWindow.FrontEndFilterComponent(this.components);
            this.vButtonTemplateOK = new VegaControl.Templates.VButtonTemplate();
            this.vButtonTemplateCancel = new VegaControl.Templates.VButtonTemplate();
            this.vGroupBox1.SuspendLayout();
            this.vGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vQte);
            this.vGroupBox1.Controls.Add(this.vLabel5);
            this.vGroupBox1.Controls.Add(this.vLabel1);
            this.vGroupBox1.Controls.Add(this.avRechFile1);
            this.vGroupBox1.Controls.Add(this.vLabel4);
            this.vGroupBox1.Controls.Add(this.vNumericUpDownCol);
            this.vGroupBox1.Controls.Add(this.vLabel3);
            this.vGroupBox1.Controls.Add(this.vNumericUpDownLig);
            this.vGroupBox1.Controls.Add(this.vLabel2);
            this.vGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(266, 143);
            this.vGroupBox1.TabIndex = 0;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Informations && Options";
            this.vToolTip.SetToolTip(this.vGroupBox1, "");
            // 
            // vQte
            // 
            this.vQte.BackColor = System.Drawing.SystemColors.Window;
            this.vQte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vQte.Location = new System.Drawing.Point(139, 119);
            this.vQte.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.vQte.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.vQte.Name = "vQte";
            this.vQte.Size = new System.Drawing.Size(39, 21);
            this.vQte.TabIndex = 8;
            this.vToolTip.SetToolTip(this.vQte, "");
            this.vQte.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // vLabel5
            // 
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(7, 119);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(110, 21);
            this.vLabel5.TabIndex = 7;
            this.vLabel5.Text = "Quantité :";
            this.vLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel5, "");
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(7, 90);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(90, 20);
            this.vLabel1.TabIndex = 5;
            this.vLabel1.Text = "Type d'étiquette ";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel1, "");
            // 
            // avRechFile1
            // 
            this.avRechFile1.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFile1.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFile1.IgnoreRef = "";
            this.avRechFile1.Location = new System.Drawing.Point(139, 90);
            this.avRechFile1.MaxLength = 32767;
            this.avRechFile1.Name = "avRechFile1";
            this.avRechFile1.Size = new System.Drawing.Size(121, 23);
            this.avRechFile1.TabIndex = 6;
            this.avRechFile1.TableToUse = AvTextBox.AvRechFile.table.etiquette;
            this.vToolTip.SetToolTip(this.avRechFile1, "");
            // 
            // vLabel4
            // 
            this.vLabel4.AutoSize = true;
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vLabel4.Location = new System.Drawing.Point(6, 18);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(128, 13);
            this.vLabel4.TabIndex = 0;
            this.vLabel4.Text = "Décalage des étiquettes :";
            this.vToolTip.SetToolTip(this.vLabel4, "");
            // 
            // vNumericUpDownCol
            // 
            this.vNumericUpDownCol.BackColor = System.Drawing.SystemColors.Window;
            this.vNumericUpDownCol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumericUpDownCol.Location = new System.Drawing.Point(139, 63);
            this.vNumericUpDownCol.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.vNumericUpDownCol.Name = "vNumericUpDownCol";
            this.vNumericUpDownCol.Size = new System.Drawing.Size(39, 21);
            this.vNumericUpDownCol.TabIndex = 4;
            this.vToolTip.SetToolTip(this.vNumericUpDownCol, "");
            // 
            // vLabel3
            // 
            this.vLabel3.AutoSize = true;
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(23, 65);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(90, 13);
            this.vLabel3.TabIndex = 3;
            this.vLabel3.Text = "Sauter colonnes :";
            this.vToolTip.SetToolTip(this.vLabel3, "");
            // 
            // vNumericUpDownLig
            // 
            this.vNumericUpDownLig.BackColor = System.Drawing.SystemColors.Window;
            this.vNumericUpDownLig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumericUpDownLig.Location = new System.Drawing.Point(139, 36);
            this.vNumericUpDownLig.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.vNumericUpDownLig.Name = "vNumericUpDownLig";
            this.vNumericUpDownLig.Size = new System.Drawing.Size(39, 21);
            this.vNumericUpDownLig.TabIndex = 2;
            this.vToolTip.SetToolTip(this.vNumericUpDownLig, "");
            // 
            // vLabel2
            // 
            this.vLabel2.AutoSize = true;
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(23, 40);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(74, 13);
            this.vLabel2.TabIndex = 1;
            this.vLabel2.Text = "Sauter lignes :";
            this.vToolTip.SetToolTip(this.vLabel2, "");
            // 
            // vGroupBox2
            // 
            this.vGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox2.Controls.Add(this.label1);
            this.vGroupBox2.Controls.Add(this.filtersControl1);
            this.vGroupBox2.Location = new System.Drawing.Point(284, 12);
            this.vGroupBox2.Name = "vGroupBox2";
            this.vGroupBox2.Size = new System.Drawing.Size(546, 508);
            this.vGroupBox2.TabIndex = 1;
            this.vGroupBox2.TabStop = false;
            this.vGroupBox2.Text = "Filtres d'édition des étiquettes";
            this.vToolTip.SetToolTip(this.vGroupBox2, "");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(534, 44);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            this.vToolTip.SetToolTip(this.label1, "");
            // 
            // filtersControl1
            // 
            this.filtersControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filtersControl1.BackColor = System.Drawing.SystemColors.Control;
            this.filtersControl1.ExtractComponent = this.frontEndFilterComponent1;
            this.filtersControl1.Location = new System.Drawing.Point(6, 63);
            this.filtersControl1.MinimumSize = new System.Drawing.Size(507, 205);
            this.filtersControl1.Name = "filtersControl1";
            this.filtersControl1.Size = new System.Drawing.Size(534, 437);
            this.filtersControl1.TabIndex = 1;
            this.vToolTip.SetToolTip(this.filtersControl1, "");
            // 
            // frontEndFilterComponent1
            // 
            this.frontEndFilterComponent1.IncludeQuarantineDatas = Filters.Extractor.Filters.QuarantineState.Exclude;
            this.frontEndFilterComponent1.Name_OwnedFilter = "";
            this.frontEndFilterComponent1.No_OwnedFilter = "";
            this.frontEndFilterComponent1.XMLFilter = "";
            // 
            // vButtonTemplateOK
            // 
            this.vButtonTemplateOK.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.OK;
            this.vButtonTemplateOK.Location = new System.Drawing.Point(674, 526);
            this.vButtonTemplateOK.Name = "vButtonTemplateOK";
            this.vButtonTemplateOK.TabIndex = 2;
            this.vToolTip.SetToolTip(this.vButtonTemplateOK, "Valide les modifications et ferme la fenêtre");
            this.vButtonTemplateOK.UseVisualStyleBackColor = true;
            this.vButtonTemplateOK.Click += new System.EventHandler(this.vButtonTemplateOK_Click);
            // 
            // vButtonTemplateCancel
            // 
            this.vButtonTemplateCancel.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Cancel;
            this.vButtonTemplateCancel.Location = new System.Drawing.Point(755, 526);
            this.vButtonTemplateCancel.Name = "vButtonTemplateCancel";
            this.vButtonTemplateCancel.TabIndex = 3;
            this.vToolTip.SetToolTip(this.vButtonTemplateCancel, "Annule la modification des données et revient aux valeurs précédentes");
            this.vButtonTemplateCancel.UseVisualStyleBackColor = true;
            this.vButtonTemplateCancel.Click += new System.EventHandler(this.vButtonTemplateCancel_Click);
            // 
            // EtiquettesMagasin
            // 
            this.AcceptButton = this.vButtonTemplateOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vButtonTemplateCancel;
            this.ClientSize = new System.Drawing.Size(842, 561);
            this.Controls.Add(this.vButtonTemplateCancel);
            this.Controls.Add(this.vButtonTemplateOK);
            this.Controls.Add(this.vGroupBox2);
            this.Controls.Add(this.vGroupBox1);
            this.MinimumSize = new System.Drawing.Size(611, 600);
            this.Name = "EtiquettesMagasin";
            this.Text = "Edition des étiquettes QR-Code de changement de magasins";
            this.vToolTip.SetToolTip(this, "");
            this.Load += new System.EventHandler(this.EtiquettesZone_Load);
            this.vGroupBox1.ResumeLayout(false);
            this.vGroupBox1.PerformLayout();
            this.vGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
