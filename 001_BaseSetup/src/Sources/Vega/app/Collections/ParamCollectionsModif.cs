/*
 * Edits one row of the "collection" table through a MetierCollection business object. The base
 * record class creates or loads that object with CreationMetier or ModificationMetier, and the
 * rest of the class reads it from _MetierCollection. DataLoaded fills the controls from it, and
 * PrepareData copies the edited values back before saving. CheckData then validates the object and
 * marks the control that caused each error.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using RepGestionSQL;
using RepGestionBase;

using VegaControl;
using AvForm;
using AvTextBox;
using piu_GestionStock;
using RepMetier;
using LienSGBDM;
using LoadResources;
using TemplateObjet;
using TemplateRecord;
using Listes;

namespace BaseSetup 
{
    public partial class ParamCollectionsModif : TemplateRecord.RecordMetier 
	{
        public ParamCollectionsModif()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}


        /// <summary>
        /// Gives the base record class the SQL table that this form edits.
        /// </summary>
        protected override string GetSQLTableName()
        {
            return "collection";
        }

        #region Chargement des données dans le contrôle

        protected override void DataLoaded(Object LoadedData)
        {
            // The label is appended to whatever caption is current, so each call adds it again.
            vGroupMain.Text = vGroupMain.Text + " " + _MetierCollection.GetCollectionLibelle();
            vTextBoxLibelle.Text = _MetierCollection.GetCollectionLibelle();
            // A null start date falls back to today, so the date control always shows a value. For
            // example, a collection with no stored start date opens on today's date.
            if(_MetierCollection.GetCollectionDateDebut() != null)
            {
                avDate1.Date = (DateTime)_MetierCollection.GetCollectionDateDebut();
            }
            else
            {
                avDate1.Date = DateTime.Today.Date;
            }

            // The season and the analysis dates are passed as they stand, without the fallback
            // used for the start date.
            avRechercheSaison.NextGenChoix = _MetierCollection.NoSaison;
            avDated.DateNext = _MetierCollection.AnalyseDateDebut;
            avDatef.DateNext = _MetierCollection.AnalyseDateFin;
        }

        #endregion

        #region Lancement des différents Traitement de données

        // Fonction qui va charger une ligne de la table
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // Loads the row whose key is _Reference as a string, and keeps it in the field the
            // other overrides read.
            _MetierCollection = piu_GestionStock.Metier.BaseSetup.MetierCollection.LoadFromCollection(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), null);

            return _MetierCollection;
        }

        // Fonction qui va créer un nouvel objet métier
        protected override CMetier CreationMetier()
        {
            // A fresh object for creation. It fills the same field, so DataLoaded, PrepareData and
            // CheckData work the same way for create and update.
            _MetierCollection = new piu_GestionStock.Metier.BaseSetup.MetierCollection(null);

            return _MetierCollection;
        }

        #endregion

        #region Préparation des données avant l'analyse à des fins de sauvegarde de ces données

        protected override void PrepareData()
        {
            base.PrepareData();
            // Taking .Date drops the time part before storing.
            _MetierCollection.SetCollectionDateDebut(avDate1.Date.Date);
            _MetierCollection.NoSaison = avRechercheSaison.NextGenChoix;
            _MetierCollection.AnalyseDateDebut = avDated.DateNext;
            _MetierCollection.AnalyseDateFin = avDatef.DateNext;
        }

        #endregion

        #region Traitement sur le modèle

        protected override bool CheckData()
        {
            // Each error reported through the callback puts a hotspot on its control. An empty
            // label and an already-present value point at the label box, and a missing date points
            // at the start-date control.
            return _MetierCollection.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)),
                (s, e) =>
                {
                    switch ((CMetier.DataErreur)e.Erreur)
                    {
                        //Le libellé n'est pas renseigné
                        case CMetier.DataErreur.LibelleVide: new VCtrlHotSpot(vTextBoxLibelle, 150994945); break;
                        //Date d'arrivée non renseignée
                        case CMetier.DataErreur.DateVide: new VCtrlHotSpot(avDate1, 150994945); break;
                        //Valeur saisie déjà présente dans la base de données
                        case CMetier.DataErreur.ValeurChampSupérieur: new VCtrlHotSpot(vTextBoxLibelle, 150995103); break;
                    }
                }
                );
        }

        // Fonction qui va retourner le titre du formulaire lors de la création d'un record
        protected override string GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'une collection");
        }

        // Fonction qui va retourner le titre du formulaire lors de la Modification d'un record
        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Mise à jour d'une collection");
        }

        #endregion

        /// <summary>
        /// Writes every text change straight into the business object, so PrepareData does not copy
        /// the label.
        /// </summary>
        private void vTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            _MetierCollection.SetCollectionLibelle(vTextBoxLibelle.Text);
        }
    }
}
