/*
 * Edits one record of the "groupetheme" table through a MetierGroupeMotCle business object, which
 * the RecordMetier base gets from CreationMetier for a new record or from ModificationMetier for
 * an existing one. After loading, DataLoaded shows the label in the group box caption and the text
 * box. Each change to the text box is written back to the business object, and CheckData lets that
 * object validate itself, showing a hotspot on the label box for error code 1.
 */
using System;
using System.Windows.Forms;
namespace BaseSetup
{
    using RepGestionSQL;
    using RepMetier;
    using RepCommon;
    using TemplateObjet;

    using piu_GestionStock.Metier.BaseSetup;
    using RepGestionBase;

    public partial class ParamThemesGroupeModif : TemplateRecord.RecordMetier
    {
        public ParamThemesGroupeModif()
        {
            InitializeComponent();
        }

        protected override string GetSQLTableName()
        {
            return "groupetheme";
        }

        protected override void DataLoaded(object LoadedData)
        {
            // Appends the stored label to the designer caption, so a group labelled "Outils" shows
            // "Groupe de mots clés Outils".
            vGroupMain.Text = vGroupMain.Text + " " + _MetierGroupeMotCle.GetGroupeMotCleLibelle();
            vTextBoxLibelle.Text = _MetierGroupeMotCle.GetGroupeMotCleLibelle();
        }

        protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // The record key _Reference is passed as a string; the third argument is null here,
            // where the keyword editor passes its plugin list.
            this._MetierGroupeMotCle = MetierGroupeMotCle.LoadFromGroupeMotCle(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), null);
            return this._MetierGroupeMotCle;
        }

        protected override RepMetier.CMetier CreationMetier()
        {
            this._MetierGroupeMotCle = new MetierGroupeMotCle(null);
            return this._MetierGroupeMotCle;
        }

        protected override void PrepareData()
        {
            base.PrepareData();
        }

        protected override bool CheckData()
        {
            // Vérif des données de contexte
            bool result = _MetierGroupeMotCle.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)),
                delegate(object sender, RepMetier.CMetier.CheckDataEventArgs e)
                {
                    // Only error code 1 gets a visual marker; other codes still leave result as
                    // the business object returned it.
                    switch (e.Erreur)
                    {
                        // Erreur de données
                        case 1: new AvForm.VCtrlHotSpot(vTextBoxLibelle, (int)EnumModelMessage.DataPresenceControleElement); break;
                    }
                });

            return result;
        }

        protected override string GetTitleOnCreate()
        {
            return LoadResources.LoadPack.Translate("Création d'un groupe de mots clés");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadResources.LoadPack.Translate("Mise à jour d'un groupe de mots clés");
        }

        /// <summary>
        /// Relies on _MetierGroupeMotCle already being set by CreationMetier or ModificationMetier.
        /// </summary>
        private void vTextBoxLibelle_TextChanged(object sender, System.EventArgs e)
        {
            _MetierGroupeMotCle.SetGroupeMotCleLibelle(vTextBoxLibelle.Text);
        }
    }
}
