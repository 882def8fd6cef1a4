/*
 * Builds a form that prints barcode label sheets for zone codes. On load it reads the user's
 * ParamsCodeZoneCodeBarre pattern and turns it into a CREATE OR REPLACE VIEW statement for
 * _view_codezone that lists every code. It sends that statement to the replicator, probes the
 * view, and then points the filter component at it. On OK, a background treatment loads the chosen
 * label format and builds a label sheet from it. On completion it applies the row and column skip
 * offsets before previewing. The planches list is filled by TraitmentProc and read by
 * TraitmentComplete, so the preview relies on that order.
 */
#region Imports

using ExtractionWindow;
using LienSGBDM;
using RepGestionBase;
using RepGestionSQL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Parametre;
using static Parametre.CurrentUser;
using static System.Windows.Forms.MessageBoxIcon;
using static System.Windows.Forms.MessageBoxDefaultButton;
using System.Data;
using System.Linq;
using System.Data.Odbc;
using LoadResources;
using VReport;
using VReport.Etiquette;
using EditionsSpec.Etiquettes;

#endregion

namespace BaseSetup
{
    internal sealed partial class EtiquettesZone : AvForm.VForm
    {
        /// <summary>
        /// Inserted as argument {0} into each sheet's name; nothing shown changes it from its empty
        /// initial value.
        /// </summary>
        string _SoldeTitle = "";

        public EtiquettesZone()
        {
            InitializeComponent();
        }

        private void vButtonTemplateCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Label number picked on OK; the background lambda reads it through no_et.Value, so it
        /// must be set before BeginExecute.
        /// </summary>
        long? no_et = null;

        private void vButtonTemplateOK_Click(object sender, EventArgs e)
        {
            // A null NextGenChoix after the existence check ends the click without starting any
            // treatment.
            avRechFile1.CheckMustExist(true);
            no_et = avRechFile1.NextGenChoix;
            if (no_et == null)
                return;

            List<PlancheEtiquettes> planches = new List<PlancheEtiquettes>();
            DesignProgress.Traitment edt_traitment = new DesignProgress.Traitment(LoadPack.Translate("Chargement des données du plan"));
            edt_traitment.Stats.AddStep(new TemplateObjet.ProgressStep(
                        LoadPack.Translate("Interrogation serveur"),
                        LoadPack.Translate("Chargement des données du plan, des étiquettes, et préparation du design des étiquettes"),
                        true
                        ));
            edt_traitment.TraitmentProc += (Source, Stats) =>
            {
                ContexteFrontEnd ctx_stock_selector = new ContexteFrontEnd(Source);

                // Equality on No_Etiquette plus DISTINCT yields at most one row, so etq ends with
                // zero or one label number; no_et is a long, so only digits are interpolated.
                string sql = $"SELECT DISTINCT No_Etiquette FROM etiquette WHERE No_Etiquette = {no_et.Value}";
                ExtractionWindow.FrontEndFilterComponent entitiesFilter = new ExtractionWindow.FrontEndFilterComponent();
                entitiesFilter.FilterQuery(sql);
                // A separate filter component is bound to this query and given the form's XML
                // filter; its SQL translation, when non-empty, narrows the query with AND.
                entitiesFilter.XMLFilter = frontEndFilterComponent1.XMLFilter;
                if (entitiesFilter.SQLFilter != "")
                {
                    sql += " AND (" + entitiesFilter.SQLFilter + ")";
                }

                List<string> etq = new List<string>();
                SQLDirectReader etiquettes = new SQLDirectReader(SGBDM.ListeConnexions, sql);
                etiquettes.DatasTraitment += (Reader, SqlDataResult) =>
                {
                    while (SqlDataResult.DataReader.Read())
                    {
                        // Checking for cancellation on each row lets the user stop the treatment
                        // mid-read.
                        Reader.CancelCheck();
                        etq.Add(Convert.ToString(SqlDataResult.DataReader.GetValue(0)));
                    }
                };
                etiquettes.Execute(Source);

                // Keyed by label number so each format is loaded once even if a number were
                // repeated.
                Dictionary<string, VReport.Etiquette.Etiquettes> filecache = new Dictionary<string, VReport.Etiquette.Etiquettes>();

                foreach (string et in etq)
                {
                    ConfigurationPlanche cfg_plan = new ConfigurationPlanche();

                    if (!filecache.ContainsKey(et))
                    {
                        filecache.Add(et, PlancheEtiquettes.LoadEtiquetteFormat(Source, SGBDM.ListeConnexions, et, false));
                    }

                    // The sheet is built from the format's Normal layout and receives the form's
                    // XML filter, the same one set up against _view_codezone on load.
                    cfg_plan.ConstructPlancheZone(Source, CurrentUser.Params, SGBDM.ListeConnexions, filecache[et].Normal, null, frontEndFilterComponent1.XMLFilter);

                    PlancheEtiquettes planche = new PlancheEtiquettes(ctx_stock_selector, cfg_plan);
                    planche.SetName(LoadPack.StringFormat("Planche d'étiquettes {1} «{0}»", this._SoldeTitle, filecache[et].Libelle));
                    planches.Add(planche);
                }
            };

            edt_traitment.TraitmentComplete += (DesignProgress.Traitment Source, Exception Error, ref bool ExceptionHandled) =>
            {
                // Offsets and preview happen only when the treatment ended without error; the
                // up-down controls cap both offsets at 1000.
                if (Error == null)
                {
                    List<VReport.VReport> rpts = new List<VReport.VReport>();
                    foreach (PlancheEtiquettes p in planches)
                    {
                        p.ConfigurationTravail.DecalageLine = this.vNumericUpDownLig.ValueInt;
                        p.ConfigurationTravail.DecalageColumn = this.vNumericUpDownCol.ValueInt;
                        rpts.Add(p);
                    }
                    LienSGBDM.Impressions.VReporter.BuildAndPreview(this, rpts, LoadPack.CurrentCulture);
                }
            };

            edt_traitment.BeginExecute(this);
        }

        private void EtiquettesZone_Load(object sender, EventArgs e)
        {
            string paramsUser = "";
            // Runs the view creation and probe in the first callback, the filter binding on
            // success, and the error report on failure.
            SGBDM.Action(
                this.FindForm(),
                (ctx_access) =>
                {
                    // The view is recreated from the pattern, then a one-row SELECT runs against
                    // it so a broken view fails here, before the filter uses it.
                    paramsUser = ctx_access.UserParams.GetString("ParamsCodeZoneCodeBarre").Trim();
                    ctx_access.SendToReplicateur(new RepGestionBase.Replication.InstSQL(this.getConstructionDeLaVue(ctx_access)));

                    ctx_access.SQLReader("SELECT * from _view_codezone limit 1");
                },
                (t) =>
                {
                    // Filters built by the user are expressed against the freshly created view.
                    this.frontEndFilterComponent1.FilterQuery("FROM _view_codezone");
                },
            (Traitment, Error) =>
            {
                // On failure the pattern is reported as unsupported and the form is killed; the
                // handler then returns true.
                MessageBox.Show(this.FindForm(), string.Format("Le paramétres \"{0}\" n'est pas supporté", paramsUser), "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((AvForm.VForm)this.FindForm()).Kill();

                return true;
            },
            true
            );

        }

        /// <summary>
        /// Example: pattern A[1-20]B[5-7] gives '*' || 'A' || to_char(a0.ORDINALITY, 'FM09') || 'B'
        /// || to_char(a1.ORDINALITY, 'FM9') || '*' over two series, so 20 × 3 = 60 rows, from
        /// *A01B5* to *A20B7*, each numbered by row_number.
        /// </summary>
        private string getConstructionDeLaVue(RepGestionBase.ContexteMetier ContexteMetier)
        {
            string paramsUser = ContexteMetier.UserParams.GetString("ParamsCodeZoneCodeBarre").Trim();

            StringBuilder code = new StringBuilder(@"CREATE OR REPLACE VIEW _view_codezone as
SELECT row_number() OVER(PARTITION BY 1) as no_codezone,
'*'");

            //Parse du paramétre
            List<string> generateur = new List<string>();
            // Counts fields passed to addChamp; it names the series aliases a0, a1 and so on.
            int cptcode = 0;
            string texte = "";
            int compteurmin = 0;
            int compteurmax = 0;
            bool readMin = false;
            bool readMax = false;

            // Text outside brackets is literal, and each [min-max] closes a field that owns the
            // text read before it.
            foreach (char x in paramsUser)
            {

                if (x == '[')
                {
                    readMin = true;
                    continue;
                }
                if (x == '-')
                {
                    readMax = true;
                    readMin = false;
                    continue;
                }
                if (x == ']')
                {
                    readMax = false;
                    readMin = false;

                    this.addChamp(code, ref texte, ref compteurmin, ref compteurmax, generateur, ref cptcode);

                    continue;
                }
                // A '*' anywhere in the pattern throws and stops the parse.
                if (x == '*')
                {
                    throw new Exception("* n'est pas supporté");
                }


                if (readMin == true)
                {
                    // Digits accumulate in base ten, so "20" gives 2 then 20; a non-digit inside
                    // brackets makes Convert.ToInt32 throw.
                    compteurmin = (compteurmin * 10) + Convert.ToInt32(x.ToString());
                }
                else if (readMax == true)
                {
                    compteurmax = (compteurmax * 10) + Convert.ToInt32(x.ToString());
                }
                else
                {
                    texte += x.ToString();
                }
            }

            // Flushes text after the last ']'; with no range it only appends that text, or nothing
            // when it is empty.
            this.addChamp(code, ref texte, ref compteurmin, ref compteurmax, generateur, ref cptcode);
            code.Append(" || '*' as code FROM ");



            // The first series stands alone, and each later one is joined with ON(true), so every
            // combination of series values becomes a row.
            int j = 0;
            foreach (string gene in generateur)
            {
                if (j > 0)
                    code.Append(" LEFT JOIN ");

                code.Append(gene);

                if (j > 0)
                    code.Append(" ON(true) ");
                j++;
            }
            return code.ToString();
        }

        /// <summary>
        /// Appends one segment to the view's code expression and, for a range, registers its
        /// generate_series subquery; it then clears the shared parse state through the ref
        /// parameters.
        /// </summary>
        void addChamp(StringBuilder sb, ref string code, ref int compteurmin, ref int compteurmax, List<string> generateur, ref int cptcode)
        {
            if (compteurmin > 0 || compteurmax > 0)
            {
                // Normalises partial ranges: [5] reads as min 5, max 0, is swapped to 0..5, and
                // then min is raised to 1, giving 1..5.
                if (compteurmax < compteurmin)
                {
                    int tmp = compteurmax;
                    compteurmax = compteurmin;
                    compteurmin = tmp;
                }
                if (compteurmin <= 0)
                {
                    compteurmin = 1;
                }

                // The mask pads to the width of max; for max 100 it is 'FM009', so 7 prints as
                // 007. Text is upper-cased and quotes are doubled for the SQL literal.
                sb.AppendFormat(" || '{0}' || to_char(a{2}.ORDINALITY, 'FM{1}9')", code.ToUpper().Replace("'", "''"), "".PadLeft((compteurmax).ToString().Length - 1, '0'), cptcode);
                generateur.Add(string.Format("(select generate_series({1}, {2}) as ORDINALITY) as a{0}", cptcode, compteurmin, compteurmax));
            }
            else
            {
                if (code != "")
                    sb.AppendFormat(" || '{0}'", code.ToUpper().Replace("'", "''"));
            }
            // Advanced even for text-only segments, so alias numbers can skip values.
            cptcode++;
            code = "";
            compteurmin = 0;
            compteurmax = 0;
        }
    }
}
