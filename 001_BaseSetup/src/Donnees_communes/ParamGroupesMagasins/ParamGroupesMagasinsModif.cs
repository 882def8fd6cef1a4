/*
 * Entry form for one store group, built on RecordMetier, whose protected overrides supply the
 * table name, the window titles and a MetierGroupeMagasins business object. On update the object
 * is loaded by the record reference, and on create it starts new. DataLoaded copies the object's
 * label and store list into the text box and the AvMultiMag picker. Edits to the label are pushed
 * back on each TextChanged, while the picker's selection is copied in PrepareData. CheckData hands
 * validation to the business object and marks the matching control for error codes 1 and 2.
 */
using System;
using System.ComponentModel;

using LienSGBDM.UIs;
using LienSGBDM;
using Browse;
using TemplateObjet;
using TemplateRecord;
using RepGestionSQL;
using RepGestionBase;
using RepMetier;
using LoadResources;
using logger;
using piu_GestionStock.Metier.BaseSetup;
using AvForm;
using InfosReaders;
using AvTextBox;
using AvControl;

namespace BaseSetup
{
    /// <summary>
    /// Fiche de saisie d'un groupe de magasins.
    /// </summary>
    public class ParamGroupesMagasinsModif : RecordMetier
    {
        #region Declarations
        /// <summary>
        /// Business object for the group being edited, shared by every hook. It is assigned in
        /// ModificationMetier or CreationMetier and must be set before DataLoaded, PrepareData,
        /// CheckData or the TextChanged handler run.
        /// </summary>
        private MetierGroupeMagasins _MetierGroupeMagasins;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VegaControl.VLabel vLabelLibGroupe;
        private SchemaTextBox schemaTextBoxLibelle;
        private FileSchema fileSchemaGroupMag;
        /// <summary>
        /// Store picker that is filled from the group's store list in DataLoaded and read back in
        /// PrepareData.
        /// </summary>
        private AvMultiMag AvMultiMag;
        #endregion Declarations

        #region Constructeur
        /// <summary>
        /// Constructeur de ParamGroupesMagasinsModif
        /// </summary>
        public ParamGroupesMagasinsModif()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Form
            //
            InitializeComponent();
        }
        #endregion Constructeur

        #region Fonctions de record
        protected override string GetSQLTableName()
        {
            return "groupe_magasins";
        }

        protected override string GetTitleOnCreate()
        {
            return LoadResources.LoadPack.Translate("Création d'un groupe de magasins");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadResources.LoadPack.Translate("Mise à jour d'un groupe de magasins");
        }

        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
           // Loads the group whose key is the record reference, converted to a string, through a
           // front-end context wrapping the loading task's reader. Keeping it in the field lets
           // DataLoaded and the later hooks work on this same object.
           _MetierGroupeMagasins = MetierGroupeMagasins.LoadFromGroupeMagasins(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference)); 
            return _MetierGroupeMagasins;
        }

        protected override CMetier CreationMetier()
        {
            // Creation starts from an empty business object; the label and stores reach it from
            // the controls through TextChanged and PrepareData.
            _MetierGroupeMagasins = new MetierGroupeMagasins();
            return _MetierGroupeMagasins;
        }

        protected override void PrepareData()
        {
            base.PrepareData();
            // The base preparation runs first. Then the stores selected in AvMultiMag replace the
            // group's store list; this is the only place the picker's selection is read back into
            // the object.
            _MetierGroupeMagasins.SetMagasin(this.AvMultiMag.GetListMags());
        }

        /// <summary>
        /// Fonction appelée à l'issue du chargement des données par la tâche de chargement
        /// </summary>
        /// <param name="LoadedData"></param>
        protected override void DataLoaded(Object LoadedData)
        {
            // Setting Text raises TextChanged, which writes this same label back into the business
            // object.
            this.schemaTextBoxLibelle.Text = _MetierGroupeMagasins.GetGroupeMagasinsLibelle();
            AvMultiMag.IncludeListMags(_MetierGroupeMagasins.GetMagasinS());
        }

        protected override bool CheckData()
        {
            // Validation runs with a new progress context built with no text, parent or log. The
            // callback receives an error code in e.Erreur, and the business object's boolean
            // result is returned unchanged.
            bool res = _MetierGroupeMagasins.CheckData(new ContexteFrontEnd(new ProgressTraitment((LString)null, (ProgressTraitment)null, (ULog)null)), (source, e) =>
            {
                // Code 1 flags the label box and code 2 flags the store picker by creating a
                // VCtrlHotSpot on it; any other code flags no control.
                switch (e.Erreur)
                {
                    case 1:
                        new VCtrlHotSpot(this.schemaTextBoxLibelle, 150994945);
                        break;
                    case 2:
                        new VCtrlHotSpot(this.AvMultiMag, 150994985);
                        break;
                }
            });
            return res;
        }
        #endregion Fonctions de record

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vLabelLibGroupe = new VegaControl.VLabel();
            this.schemaTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.fileSchemaGroupMag = new LienSGBDM.UIs.FileSchema(this.components);
            this.AvMultiMag = new AvControl.AvMultiMag();
            this.SuspendLayout();
            // 
            // vLabelLibGroupe
            // 
            this.vLabelLibGroupe.AutoSize = true;
            this.vLabelLibGroupe.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibGroupe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibGroupe.Location = new System.Drawing.Point(0, 14);
            this.vLabelLibGroupe.Name = "vLabelLibGroupe";
            this.vLabelLibGroupe.Size = new System.Drawing.Size(150, 13);
            this.vLabelLibGroupe.TabIndex = 0;
            this.vLabelLibGroupe.Text = "Libellé du groupe de magasins";
            // 
            // schemaTextBoxLibelle
            // 
            this.schemaTextBoxLibelle.Champs = "libelle";
            this.schemaTextBoxLibelle.FileSchema = this.fileSchemaGroupMag;
            this.schemaTextBoxLibelle.ForceColor = false;
            this.schemaTextBoxLibelle.Location = new System.Drawing.Point(278, 11);
            this.schemaTextBoxLibelle.Name = "schemaTextBoxLibelle";
            this.schemaTextBoxLibelle.Size = new System.Drawing.Size(225, 20);
            this.schemaTextBoxLibelle.SupportTransparency = false;
            this.schemaTextBoxLibelle.TabIndex = 1;
            this.schemaTextBoxLibelle.TextInterieur = "";
            this.schemaTextBoxLibelle.TextChanged += new System.EventHandler(this.schemaTextBoxLibelle_TextChanged);
            // 
            // fileSchemaGroupMag
            // 
            this.fileSchemaGroupMag.Table = "groupe_magasins";
            // 
            // AvMultiMag
            // 
            this.AvMultiMag.BackColor = System.Drawing.SystemColors.Control;
            this.AvMultiMag.Location = new System.Drawing.Point(0, 41);
            this.AvMultiMag.Name = "AvMultiMag";
            this.AvMultiMag.Size = new System.Drawing.Size(503, 147);
            this.AvMultiMag.TabIndex = 2;
            // 
            // ParamGroupesMagasinsModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AvMultiMag);
            this.Controls.Add(this.schemaTextBoxLibelle);
            this.Controls.Add(this.vLabelLibGroupe);
            this.Name = "ParamGroupesMagasinsModif";
            this.Size = new System.Drawing.Size(503, 188);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private void schemaTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            // Keeps the business object's label in step with every change of the box, including
            // the value set by DataLoaded.
            this._MetierGroupeMagasins.SetGroupeMagasinsLibelle(this.schemaTextBoxLibelle.Text);
        }
    }
}
