using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RepGestionBase;
using Parametre;
using LoadResources;
using TemplateRecord;
using RepMetier;
using RepGestionSQL;
using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
    /// <summary>
    /// Modification (création/modification) d'une catégorie
    /// </summary>
    public partial class ParamCategorieModif : RecordMetier
    {
        #region Membres

        /// <summary>
        /// Métier correspondant à la fiche
        /// </summary>
        protected MetierCategorie _MetierCategorie;

        /// <summary>
        /// Numéro de la catégorie
        /// </summary>
        protected byte NumeroCategorie;

        #endregion 

        #region Composants graphiques

        /// <summary>
        /// Contexte pour la fenêtre
        /// </summary>
        /// <remarks>
        /// Ce contexte est créé avec l'onglet principal par le concepteur.
        /// Ne pas le modifier sauf si vous savez ce que vous faites.
        /// </remarks>
        AvForm.FormFlottante.ConteneurTabForm vContainer;

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur de la fenêtre.
        /// Dépendant du projet, il peut être utilisé pour 
        /// l'initialisation de quelques méthodes même s'il 
        /// n'est pas nécessaire normalement de surcharger ce constructeur
        /// </summary>
        public ParamCategorieModif()
        {
            // InitializeComponent must run first because the override writes vGroupMain.Text. The
            // next call also sets NumeroCategorie, which CreationMetier and ModificationMetier
            // read.
            InitializeComponent();

            SetHandledCategorySpecifics();
        }

        #endregion

        #region Méthodes gérant l'affichage du composant
        /// <summary>
        /// Méthode permettant de traduire l'ensemble des textes de la fiche
        /// </summary>
        public override void UpdateIU(TemplateObjet.UserConfort UserConfort)
        {
            // Si on est en mode design, ne pas traduire, c'est lourd et inutile, le langage est celui en dur installé avec VS
            if (Parametre.Params.DesignMode) return;

            // Runs before the category override so the category-specific titles replace whatever
            // the base call sets. Doing so also drops the label that DataLoaded appended to the
            // group title.
            base.UpdateIU(UserConfort);

            // Nom de chaque catégorie dans RecordMetier
            SetHandledCategorySpecifics();
        }
        #endregion
        #region Méthodes virtuelles implementées

        /// <summary>
        /// Obtention du métier à afficher
        /// </summary>
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // The record key is passed as text and looked up within category NumeroCategorie.
            // Plugins from the tabs are collected at load time.
            _MetierCategorie = MetierCategorie.LoadFromCategorie(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), NumeroCategorie, Convert.ToString(_Reference), _RecherchePluginMetier());

            return _MetierCategorie;
        }

        /// <summary>
        /// Création du métier éventuel
        /// </summary>
        protected override CMetier CreationMetier()
        {
            // The new business object is bound to the current category number and to the plugins
            // of the tabs present now.
            _MetierCategorie = new MetierCategorie(_RecherchePluginMetier(), NumeroCategorie);

            return _MetierCategorie;
        }

        /// <summary>
        /// Préparation pour l'enregistrement
        /// </summary>
        protected override void PrepareData()
        {
            // Each link is saved only when its box is ticked. An unticked box passes null, so a
            // link stored earlier is cleared rather than kept.
            base.PrepareData();

            if (vCheckBoxTVA.Checked)
                _MetierCategorie.SetCategorieNoGroupeTaxe(avRechercheTVA.ChoixNo);
            else
                _MetierCategorie.SetCategorieNoGroupeTaxe(null);
            if (vCheckBoxSaison.Checked)
                _MetierCategorie.SetCategorieNoSaison(avRechercheSaison.ChoixNo);
            else
                _MetierCategorie.SetCategorieNoSaison(null);
            if (vCheckBoxEtiquette.Checked)
                _MetierCategorie.SetCategorieNoEtiquette(avRechercheEtiq.ChoixNo);
            else
                _MetierCategorie.SetCategorieNoEtiquette(null);
            if (vCheckBoxGT.Checked)
                _MetierCategorie.SetCategorieNoGrilleTaille(avRechercheGT.ChoixNo);
            else
                _MetierCategorie.SetCategorieNoGrilleTaille(null);
        }


        /// <summary>
        /// Pour chaque modif (catég1, catég2...) gérer les booleens
        /// </summary>
        protected virtual void SetHandledCategorySpecifics()
        {
        }

        /// <summary>
        /// Les données ont été chargées, il faut les afficher
        /// </summary>
        /// <param name="LoadedData">Données chargées depuis la séléction</param>
        protected override void DataLoaded(Object LoadedData)
        {
            // Appends the label to the category title. Only SetHandledCategorySpecifics rebuilds
            // that title.
            vGroupMain.Text += ' ' + _MetierCategorie.GetCategorieLibelle();
            vTextBoxLibelle.Text = _MetierCategorie.GetCategorieLibelle();
            // Setting Checked raises the CheckedChanged handlers, which enable the matching search
            // fields.
            vCheckBoxTVA.Checked = _MetierCategorie.IsGroupeTaxe();
            vCheckBoxSaison.Checked = _MetierCategorie.IsSaison();
            vCheckBoxEtiquette.Checked = _MetierCategorie.IsEtiquette();
            vCheckBoxGT.Checked = _MetierCategorie.IsGrilleTaille();

            // The stored numbers are cast to long only when the matching Is flag is true, so a
            // value is expected to be present in that case.
            if (vCheckBoxTVA.Checked)
                avRechercheTVA.ChoixNo = (long)_MetierCategorie.GetCategorieNoGroupeTaxe();
            if (vCheckBoxSaison.Checked)
                avRechercheSaison.ChoixNo = (long)_MetierCategorie.GetCategorieNoSaison();
            if (vCheckBoxEtiquette.Checked)
                avRechercheEtiq.ChoixNo = (long)_MetierCategorie.GetCategorieNoEtiquette();
            if (vCheckBoxGT.Checked)
                avRechercheGT.ChoixNo = (long)_MetierCategorie.GetCategorieNoGrilleTaille();
        }

        /// <summary>
        /// Méthode vérifiant que les information saisies sont correctes
        /// </summary>
        /// <returns>True si les données sont correctes</returns>
        protected override bool CheckData()
        {
            // The callback runs for each error found and marks the field concerned. Errors not
            // listed here get no field marker, but they still make the result false.
            return _MetierCategorie.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), (m_objetMetier, e) =>
            {
                switch (e.Erreur)
                {
                    //Libellé
                    case (CMetier.CheckDataError.LibelleRequired):
                        new AvForm.VCtrlHotSpot(vTextBoxLibelle, 150994945);
                        break;
                    //Grille de taille
                    case (CMetier.CheckDataError.GrilleTailleNotFound):
                        // Each not-found error is routed to the search field of that link.
                        avRechercheGT.CheckMustExist(true);
                        break;
                    //Etiquette générales
                    case (CMetier.CheckDataError.EtiquetteNotFound):
                        avRechercheEtiq.CheckMustExist(true);
                        break;
                    //Saison
                    case (CMetier.CheckDataError.SaisonNotFound):
                        avRechercheSaison.CheckMustExist(true);
                        break;
                    //Groupe de taxe
                    case (CMetier.CheckDataError.TVANotFound):
                        avRechercheTVA.CheckMustExist(true);
                        break;
                }
            });
        }

        #endregion

        #region Méthodes évènementielles
        /// <summary>
        /// Action réalisée lorsque l'on clique sur la case "ETIQUETTE" 
        /// si elle est cochée alors il est possible d'affecter un article à la catégorie
        /// si elle n'est pas cochée alors on grise l'accès à la recherche
        /// </summary>
        private void vCheckBoxEtiquette_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state changes. The chosen number stays in the field, and
            // PrepareData ignores it while the box is unticked.
            if (vCheckBoxEtiquette.Checked)
            {
                avRechercheEtiq.Enabled = true;
            }
            else
            {
                avRechercheEtiq.Enabled = false;
            }
        }

        /// <summary>
        /// Action réalisée lorsque l'on clique sur la case "GT" 
        /// si elle est cochée alors il est possible d'affecter une Grille de Taille à la catégorie
        /// si elle n'est pas cochée alors on grise l'accès à la recherche
        /// </summary>
        private void vCheckBoxGT_CheckedChanged(object sender, EventArgs e)
        {
            if (vCheckBoxGT.Checked)
            {
                avRechercheGT.Enabled = true;
            }
            else
            {
                avRechercheGT.Enabled = false;
            }
        }

        /// <summary>
        /// Action réalisée lorsque l'on clique sur la case "TVA" 
        /// si elle est cochée alors il est possible d'affecter un groupe de taxe à la catégorie
        /// si elle n'est pas cochée alors on grise l'accès à la recherche
        /// </summary>
        private void vCheckBoxTVA_CheckedChanged(object sender, EventArgs e)
        {
            if (vCheckBoxTVA.Checked)
            {
                avRechercheTVA.Enabled = true;
            }
            else
            {
                avRechercheTVA.Enabled = false;
            }
        }

        /// <summary>
        /// Action réalisée lorsque l'on clique sur la case "SAISON" 
        /// si elle est cochée alors il est possible d'affecter une saison à la catégorie
        /// si elle n'est pas cochée alors on grise l'accès à la recherche
        /// </summary>
        private void vCheckBoxSaison_CheckedChanged(object sender, EventArgs e)
        {
            if (vCheckBoxSaison.Checked)
            {
                avRechercheSaison.Enabled = true;
            }
            else
            {
                avRechercheSaison.Enabled = false;
            }
        }
        #endregion

        #region Méthodes priviées
        /// <summary>
        /// Méthode permettant de rechercher les plugins métier supplémentaires
        /// </summary>
        /// <returns>Liste des plugins métiers</returns>
        private List<PluginMetier> _RecherchePluginMetier()
        {
            List<PluginMetier> tPluginMetiers = new List<PluginMetier>();

            // Plugins are gathered in tab order. The list is empty when no tab implements
            // IPluginMetier.
            foreach (AvForm.FormFlottante.TabForm tForm in vContainer.TabForms)
            {
                if (tForm is RepMetier.IPluginMetier)
                {
                    tPluginMetiers.AddRange(((RepMetier.IPluginMetier)tForm).PluginMetiers);
                }
            }

            return tPluginMetiers;
        }
        #endregion

        /// <summary>
        /// The label is pushed to the business object on every edit, including when DataLoaded
        /// fills the box. The object therefore already holds it when PrepareData and CheckData run.
        /// </summary>
        private void vTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            _MetierCategorie.SetCategorieLibelle(vTextBoxLibelle.Text);
        }
    }
}
