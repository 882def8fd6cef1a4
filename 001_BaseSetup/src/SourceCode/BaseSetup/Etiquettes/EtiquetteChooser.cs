/*
 * Lets the user pick one variant of a stored label (standard, balance or second balance) and load
 * it. The constructor shows one radio button per name the label type's attribute supplies.
 * Validating starts an asynchronous scalar query for the xml_def of the row whose no_etiquette
 * equals NoEtiquette. The data callback deserializes that XML and stores the variant matching the
 * checked button in SelectedEtiquette, and the completion callback closes the form. NoEtiquette
 * must therefore be set before the user validates.
 */
using System;
using System.Windows.Forms;

using AvForm;
using AvSaisie;
using AvControl;
using LoadResources;
using VegaControl;
using VReport.Etiquette;

namespace BaseSetup.Etiquettes
{
    /// <summary>
    /// Choix du type d'étiquette à reprendre
    /// </summary>
    public partial class EtiquetteChooser : VForm
    {
        /// <summary>
        /// Stays null if the query returns no value or no button is checked.
        /// </summary>
        public Etiquette SelectedEtiquette;
        private RepCommon.TypeEtiquette _EtiquetteType;
        public EtiquetteChooser() : this(RepCommon.TypeEtiquette.NotDefine)
        {
        }
        /// <summary>
        /// Null is read as empty, and single quotes are doubled before the value is placed in the
        /// SQL text.
        /// </summary>
        public string NoEtiquette = "";
        public EtiquetteChooser(RepCommon.TypeEtiquette EtiquetteType)
        {
            InitializeComponent();
            _EtiquetteType = EtiquetteType;
            RepCommon.EtiquetteTypeAttribute EtiqLabels = RepCommon.EtiquetteTypeAttribute.ReturnAttribute(_EtiquetteType);

            this.vRadioButton1.Visible = false;
            this.vRadioButton2.Visible = false;
            this.vRadioButton3.Visible = false;

            // Buttons are filled in order: with two names, buttons 1 and 2 show and button 3 stays
            // hidden. Names beyond the third are ignored.
            if (EtiqLabels.EtiqNames.Length != 0)
            {
                this.vRadioButton1.Visible = true;
                this.vRadioButton1.Text = LoadPack.Translate(EtiqLabels.EtiqNames[0]);
            }
            if (EtiqLabels.EtiqNames.Length > 1)
            {
                this.vRadioButton2.Visible = true;
                this.vRadioButton2.Text = LoadPack.Translate(EtiqLabels.EtiqNames[1]);
            }
            if (EtiqLabels.EtiqNames.Length > 2)
            {
                this.vRadioButton3.Visible = true;
                this.vRadioButton3.Text = LoadPack.Translate(EtiqLabels.EtiqNames[2]);
            }
        }

        private void vButtonTemplate2_Click(object sender, EventArgs e)
        {
            LienSGBDM.SQLReader etiq_reader = new LienSGBDM.SQLReader(RepGestionSQL.TypeQuery.Scalar, "SELECT xml_def FROM etiquette WHERE no_etiquette = '" + (this.NoEtiquette ?? "").Replace("'", "''") + "'");
            etiq_reader.DatasTraitment += new LienSGBDM.SQLReader.DataTraitmentEventHandler(etiq_reader_DatasTraitment);
            etiq_reader.TraitmentComplete += new DesignProgress.Traitment.TraitmentCompleteEventHandler(etiq_reader_TraitmentComplete);
            etiq_reader.BeginExecute(this);
        }

        /// <summary>
        /// Closes the form whether or not Error is set. Error is not inspected and ExceptionHandled
        /// is left unchanged.
        /// </summary>
        private void etiq_reader_TraitmentComplete(DesignProgress.Traitment Source, Exception Error, ref bool ExceptionHandled)
        {
            this.Close();
        }

        private void etiq_reader_DatasTraitment(LienSGBDM.SQLReader Reader, RepGestionSQL.SQLReaderResult SqlDataResult)
        {
            if (SqlDataResult.ScalarResult != null)
            {
                // The scalar is converted to a string and deserialized into an object holding the
                // Normal, Solde and Solde2 variants.
                VReport.Etiquette.Etiquettes etiquettes = TemplateObjet.SerializableXml<VReport.Etiquette.Etiquettes>.LoadFromXML(Convert.ToString(SqlDataResult.ScalarResult));

                if (this.vRadioButton1.Checked)
                    this.SelectedEtiquette = etiquettes.Normal;
                else if (this.vRadioButton2.Checked)
                    this.SelectedEtiquette = etiquettes.Solde;
                else if (this.vRadioButton3.Checked)
                    this.SelectedEtiquette = etiquettes.Solde2;
            }
        }

        /// <summary>
        /// No query runs here, so SelectedEtiquette keeps its current value.
        /// </summary>
        private void vButtonTemplate1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
