/*
 * Edits one record of the "theme" table, a keyword belonging to a keyword group, through a
 * MetierMotCle business object. For creation, OnOpeningCreation builds the object from the group
 * identified by No_Record inside a DesignProgress.Traitment. Only when that succeeds does it store
 * the object, run the base opening step and fill both text boxes; CreationMetier then simply
 * returns the stored object. Modification loads by _Reference instead. Both paths pass the plugins
 * gathered from the container's tab forms. Label edits flow back to the object, CheckData maps
 * error 1 to a hotspot, and deletion is handed to MetierMotCle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaseSetup
{
    using AvForm;
    using RepGestionSQL;
    using RepMetier;
    using RepCommon;
    using TemplateObjet;
    using loadrespack = LoadResources.LoadPack;
    using LoadResources;
    using logger;

    using piu_GestionStock.Metier.BaseSetup;
    using RepGestionBase;
    using DesignProgress;

    public partial class ParamThemesModif : TemplateRecord.RecordMetier
    {
        /// <summary>
        /// Set either by the creation completion handler or by ModificationMetier; CreationMetier
        /// returns it as is, so it must be assigned first.
        /// </summary>
        private MetierMotCle _MetierMotCle;
        
        /// <summary>
        /// Group identifier handed to CreateFromGroupeTheme when a new keyword is opened; empty
        /// unless the caller sets it beforehand.
        /// </summary>
        public string No_Record = "";

        private VegaControl.VLabel vLabelgroupetheme;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
        private VegaControl.VLabel vLabelLibelle;
        private VegaControl.VTextBox vTextBoxGrpTheme;
        private VegaControl.VGroupBox vGroupMain;
        private AvForm.FormFlottante.ConteneurTabForm vContainer;
        private VegaControl.VTabPage tabPage1;

        /// <summary>
        /// Variable requise par le designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ParamThemesModif()
        {
            InitializeComponent();
        }

        protected override string GetSQLTableName()
        {
            return "theme";
        }

        protected override void OnOpeningCreation()
        {
            DesignProgress.Traitment LoadingTraitment = new DesignProgress.Traitment();
            // Captured by both delegates so the object built in TraitmentProc reaches the
            // completion handler.
            MetierMotCle metiermotcle = null;

            LoadingTraitment.TraitmentProc += delegate(Traitment Source, TemplateObjet.ProgressStats Stats)
            {
                metiermotcle = MetierMotCle.CreateFromGroupeTheme(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), No_Record, this._RecherchePluginMetier());
            };

            LoadingTraitment.TraitmentComplete += delegate(Traitment Source, Exception Error, ref bool ExceptionHandled)
            {
                // On error nothing is assigned and the base creation step is skipped.
                if (Error == null)
                {
                    this._MetierMotCle = metiermotcle;
                    // The base step runs only after _MetierMotCle is assigned, because
                    // CreationMetier merely returns that field.
                    this.BaseOnOpeningCreation();

                    this.vTextBoxLibelle.Text = this._MetierMotCle.GetMotCleLibelle();
                    // The group text box is disabled in the designer, so it only displays the
                    // parent group's label.
                    this.vTextBoxGrpTheme.Text = this._MetierMotCle.GetGroupeMotCleLibelle();

                }
            };

            LoadingTraitment.BeginExecute(FindForm());
        }

        /// <summary>
        /// Gives the completion delegate an ordinary instance method through which to reach the
        /// base OnOpeningCreation.
        /// </summary>
        private void BaseOnOpeningCreation()
        {
            base.OnOpeningCreation();
        }

        protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            this._MetierMotCle = MetierMotCle.LoadFromMotCle(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), this._RecherchePluginMetier());
            return this._MetierMotCle;
        }

        protected override void DeletingData(DesignProgress.Traitment DeleteTraitment, object[] reference, object[] Quarantaine)
        {
            MetierMotCle.DeletingData(DeleteTraitment, reference, Quarantaine);
        }


        protected override RepMetier.CMetier CreationMetier()
        {
            // No object is built here; a null is returned if the asynchronous creation failed or
            // has not completed.
            return this._MetierMotCle;
        }

        protected override void PrepareData()
        {
            base.PrepareData();
        }

        protected override void DataLoaded(object LoadedData)
        {
            // Appends the keyword label to the "Mot clé" caption.
            vGroupMain.Text = vGroupMain.Text + " " + _MetierMotCle.GetMotCleLibelle();
            vTextBoxLibelle.Text = _MetierMotCle.GetMotCleLibelle();
            vTextBoxGrpTheme.Text = _MetierMotCle.GetGroupeMotCleLibelle();
        }

        protected override bool CheckData()
        {
            // Vérif des données de contexte
            bool result = _MetierMotCle.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)),
                delegate(object sender, RepMetier.CMetier.CheckDataEventArgs e)
                {
                    // Only error code 1 marks the label box; the returned result is unaffected by
                    // the switch.
                    switch (e.Erreur)
                    {
                        // Erreur de données
                        case 1: new AvForm.VCtrlHotSpot(vTextBoxLibelle, (int)EnumModelMessage.DataPresenceControleElement); break;
                    }
                });

            return result;
        }


        /// <summary>
        /// Concatenates the PluginMetiers of every tab form in vContainer that implements
        /// IPluginMetier, in tab order; returns an empty list, never null, when none do.
        /// </summary>
        private List<PluginMetier> _RecherchePluginMetier()
        {
            List<PluginMetier> pluginmetiers = new List<PluginMetier>();

            foreach (AvForm.FormFlottante.TabForm tabform in (vContainer.TabForms))
            {
                if (tabform is IPluginMetier)
                {
                    pluginmetiers.AddRange(((IPluginMetier)tabform).PluginMetiers);
                }
            }
            return pluginmetiers;
        }

        /// <summary>
        /// Depends on _MetierMotCle being set; setting the box in DataLoaded or creation also
        /// passes through here.
        /// </summary>
        private void vTextBoxLibelle_TextChanged(object sender, System.EventArgs e)
        {
            _MetierMotCle.SetMotCleLibelle(vTextBoxLibelle.Text);
        }
    }
}
