/*
 * Edits one record of the grille_qte table by overriding the record template's hooks around a
 * single MetierGrilleQte object. CreationMetier or ModificationMetier builds that object, and the
 * other hooks read it, so one of them must run first. DataLoaded and CreationMetier copy its label
 * and quantity lines into the controls. PrepareData copies the label back, and CheckData validates
 * it. Choosing a size grid in the search box loads that grid and renames the list columns after
 * its sizes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VegaControl;
using LienSGBDM.UIs;

using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
    public partial class ParamGestionQtesModif : TemplateRecord.RecordMetier
    {
        #region Membres locaux
        /// <summary>
        /// Shared business object for the edited record, assigned only by CreationMetier or
        /// ModificationMetier.
        /// </summary>
        MetierGrilleQte _MetierGrilleQte;
        #endregion

        #region Construction
        public ParamGestionQtesModif()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Maps size labels onto the existing list columns by 1-based position. For example, with 3
        /// labels and 5 columns, columns 1–3 get the upper-cased labels and become editable, while
        /// columns 4 and 5 show "P#4" and "P#5" and stay read-only. Labels beyond the column count
        /// are ignored.
        /// </summary>
        private void _ConstructionTaille(piu_GestionStock.Metier.BaseSetup.MetierGrilleTaille MetierGrilleTaille)
        {
            // The try/finally ensures EndUpdate runs even if reading the labels throws, so the
            // list is never left frozen.
            listeAvecBouton1.BeginUpdate();
            try
            {
                List<piu_GestionStock.Metier.BaseSetup.MetierGrilleTaille.LibTaille> ListeEntetes = MetierGrilleTaille.GetLibTailles();
                for (Int32 i = 1; i <= listeAvecBouton1.Columns.Count; i++)
                {
                    Listes.BColumnHeader colonne = listeAvecBouton1.Columns[(Int32)(i - 1)];
                    if (ListeEntetes.Count >= i)
                        colonne.Text = ListeEntetes[(Int32)(i - 1)].Libelle.ToUpper();
                    else
                        colonne.Text = "";
                    // A label that is empty after ToUpper also falls into the placeholder branch.
                    if (colonne.Text != "")
                    {
                        colonne.Montrer();
                        colonne.ColonneEdit = true;
                    }
                    else
                    {
                        // Both branches show the column, so placeholder columns stay visible but
                        // cannot be edited.
                        colonne.Montrer();
                        colonne.Text = "P#" + i.ToString();
                        colonne.ColonneEdit = false;
                    }
                }
            }
            finally
            {
                listeAvecBouton1.EndUpdate();
            }
        }
        #endregion

        #region "Reference"
        protected override string GetSQLTableName()
        {
            return "grille_qte";
        }
        #endregion

        #region "Titre"
        protected override string GetTitleOnCreate()
        {
            return LoadResources.LoadPack.Translate("Création d'une gestion de quantités");
        }
        protected override string GetTitleOnUpdate()
        {
            return LoadResources.LoadPack.Translate("Modification d'une gestion de quantités");
        }
        #endregion

        #region "Lancements"
        /// <summary>
        /// Wraps all quantity lines in a single inner list, because Liste takes a list of lists. It
        /// then enables the list, which the designer leaves disabled.
        /// </summary>
        void _AffecteListTaille()
        {
            List<List<MetierGrilleQte.ListeGrilleQte>> colLignes = new List<List<MetierGrilleQte.ListeGrilleQte>>();
            colLignes.Add(new List<MetierGrilleQte.ListeGrilleQte>());
            colLignes[0].AddRange(_MetierGrilleQte.GetListeGrilleQtes().ToArray());
            listeAvecBouton1.Liste = colLignes;
            listeAvecBouton1.GeneListeNonThread();
            listeAvecBouton1.Enabled = true;
        }
        #endregion

        #region Template
        protected override RepMetier.CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
        {
            // The record key _Reference is passed as a string to load the existing grid.
            _MetierGrilleQte = MetierGrilleQte.LoadFroGrilleQte(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
            return _MetierGrilleQte;
        }
        protected override RepMetier.CMetier CreationMetier()
        {
            // For a new record, the list is filled at once from the freshly built object.
            _MetierGrilleQte = new MetierGrilleQte(Parametre.CurrentUser.Params);
            _AffecteListTaille();
            return _MetierGrilleQte;
        }
        protected override void PrepareData()
        {
            base.PrepareData();
            // Copies the edited label into the business object after the base preparation.
            _MetierGrilleQte.SetGrilleQteLibelle(vTextBoxLibelle.Text);
        }
        protected override void DataLoaded(object LoadedData)
        {
            vTextBoxLibelle.Text = _MetierGrilleQte.GetGrilleQteLibelle();
            _AffecteListTaille();
        }
        /// <summary>
        /// Only error code 1 gets a visual marker here: a hotspot on the label box. Other codes
        /// only affect the returned result.
        /// </summary>
        protected override Boolean CheckData()
        {
            return _MetierGrilleQte.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)),
                delegate(Object senderErr, RepMetier.CMetier.CheckDataEventArgs eErr)
                    {
                        if (eErr.Erreur == 1)
                        {
                            new AvForm.VCtrlHotSpot(vTextBoxLibelle, 150994945);
                        }
                    });
        }
        #endregion

        #region Evenements
        /// <summary>
        /// The first delegate loads the chosen size grid into the captured local. The second
        /// delegate passes that local to _ConstructionTaille, so it relies on the first delegate
        /// having assigned it.
        /// </summary>
        private void avRechercheGroupeGT_DataValidated(object sender, EventArgs e)
        {
            Int64 no_grille = avRechercheGroupeGT.ChoixNo;
            piu_GestionStock.Metier.BaseSetup.MetierGrilleTaille _MetierGrilleTaille = null;
            LienSGBDM.SGBDM.Action(FindForm(),
                delegate(LienSGBDM.ContexteFrontEnd conteMetier)
                { _MetierGrilleTaille = new piu_GestionStock.Metier.BaseSetup.MetierGrilleTaille(conteMetier.UserParams); _MetierGrilleTaille.Load(conteMetier, no_grille); },
                delegate(DesignProgress.Traitment traitement)
                { _ConstructionTaille(_MetierGrilleTaille); },
                null, true);
        }
        #endregion
    }
}
