/*
 * Edits one tax rate held inside a tax-group business object rather than writing a table row
 * itself. SetBrowseContext must run first: it supplies the tax key and the shared group object,
 * which every later override uses. On load, DataLoaded copies the stored rates and optional start
 * date into the controls. On save, PrepareData pushes them back into the group, and WritingData
 * only marks the record as validated.
 */
using System;
using DesignProgress;
using System.Windows.Forms;
using RepMetier;
using RepCommon.Constantes;
using LoadResources;
using AvForm;
using VegaControl;

using LienSGBDM;
using RepGestionBase;
using RepGestionBase.Replication;
using RepGestionSQL;



namespace BaseSetup
{
    /// <summary>
    /// Fiche de modification des taux de taxe
    /// </summary>
    public partial class ParamTauxTaxeModif : TemplateRecord.RecordMetier
    {
        /// <summary>
        /// Key of the parent tax, given by the browse context or taken from the loaded rate.
        /// </summary>
        private MagicNumber _MagicTaxe = null;
 		private piu_GestionStock.Metier.BaseSetup.MetierGroupeTaxe _MetierGroupeTaxe = null ;
        /// <summary>
        /// Stays null while creating; PrepareData then adds a new rate and keeps its key, so a
        /// second save updates that rate instead of adding another.
        /// </summary>
        private MagicNumber _MagicTauxTaxe = null;

        /// <summary>
        /// Constructeur
        /// </summary>
        public ParamTauxTaxeModif()
        {
            InitializeComponent();
        }

        protected override string GetSQLTableName()
        {
            return "tauxtaxe";
        }

        protected override string GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'un taux de taxe");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Modification d'un taux de taxe");
        }

        protected override RepPriorities GetOpPriority()
        {
            return RepPriorities.UserInteractions;
        }

        /// <summary>
        /// Data must be an object array whose item 0 is the tax key and item 1 is the group object;
        /// AfficheTaxe needs both.
        /// </summary>
        public override void SetBrowseContext(object Data)
        {
            object[] metier = ((object[])Data);
            _MagicTaxe = ((MagicNumber)metier[0]);
            _MetierGroupeTaxe = ((piu_GestionStock.Metier.BaseSetup.MetierGroupeTaxe)metier[1]);
 			AfficheTaxe();
        }

        /// <summary>
        /// Returns the shared group object itself, so edits go into that object rather than into a
        /// new record.
        /// </summary>
        protected override CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
        {
			AfficheTaxe();
            return _MetierGroupeTaxe;
        }

        protected override CMetier CreationMetier()
		{
			AfficheTaxe();
            return _MetierGroupeTaxe;
		}

  		/// <summary>
  		/// Empty dates are stored as DateTime.MinValue, and IsDate on load decides whether the date
  		/// box is used.
  		/// </summary>
  		protected override void PrepareData()
        {
            base.PrepareData();

            if (_MagicTauxTaxe == null)
            {
                _MagicTauxTaxe = _MetierGroupeTaxe.AddTauxTaxe(_MagicTaxe, (avDate1.IsUsed) ? avDate1.Date.Date : DateTime.MinValue);
            }

            if (avDate1.IsUsed)
            {
                 _MetierGroupeTaxe.SetTauxTaxeDate(_MagicTaxe, _MagicTauxTaxe, avDate1.Date.Date);
            }
            else
            {
                _MetierGroupeTaxe.SetTauxTaxeDate(_MagicTaxe, _MagicTauxTaxe, DateTime.MinValue);
            }

	        // The controls show percentages and the group stores fractions, so 19.6 typed here
	        // becomes 0.196; DataLoaded multiplies by 100 to reverse this.
	        _MetierGroupeTaxe.SetTauxTaxeTaux(_MagicTaxe, _MagicTauxTaxe, schemaNumericUpDown1.Value / 100);
	        _MetierGroupeTaxe.SetTauxTaxeTaux2(_MagicTaxe, _MagicTauxTaxe, schemaNumericUpDown2.Value / 100);
        }

        /// <summary>
        /// Chargement des données
        /// </summary>
        /// <param name="LoadedData"></param>
        protected override void DataLoaded(object LoadedData)
        {
            // _Reference is expected to hold the TauxTaxe picked in the browse; any other type
            // makes this cast throw.
            piu_GestionStock.Metier.BaseSetup.MetierGroupeTaxe.TauxTaxe tauxtaxe = (piu_GestionStock.Metier.BaseSetup.MetierGroupeTaxe.TauxTaxe)_Reference;
            _MagicTaxe = tauxtaxe.MagicRefTaxe;
            _MagicTauxTaxe = tauxtaxe.MagicRef;

            avDate1.IsUsed = _MetierGroupeTaxe.IsDate(tauxtaxe.MagicRefTaxe, tauxtaxe.MagicRef);
            if (avDate1.IsUsed)
            {
                 avDate1.Date = _MetierGroupeTaxe.GetTauxTaxeDate(tauxtaxe.MagicRefTaxe, tauxtaxe.MagicRef);
            }

            schemaNumericUpDown1.Value = _MetierGroupeTaxe.GetTauxTaxeTaux(tauxtaxe.MagicRefTaxe, tauxtaxe.MagicRef) * 100;
            schemaNumericUpDown2.Value = _MetierGroupeTaxe.GetTauxTaxeTaux2(tauxtaxe.MagicRefTaxe, tauxtaxe.MagicRef) * 100;
        }

        /// <summary>
        /// Vérification des données
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            bool verif = true;

            if (avDate1.IsUsed)
            {
                // Only checked when a date is entered; a date on or before 1 January 1800 flags
                // the date control and blocks the save.
                if (avDate1.Date <= (Convert.ToDateTime("01/01/1800")))
                {
                    new VCtrlHotSpot(avDate1, 150994945);
                    verif = false;
                }
            }

            return verif;
        }

        /// <summary>
        /// Suppression des données
        /// </summary>
        /// <param name="DeletingTraitment"></param>
        /// <param name="reference"></param>
        /// <param name="Quarantaine"></param>
        protected override void DeletingData(Traitment DeletingTraitment, object[] reference, object[] Quarantaine)
        {
            // Each selected reference is removed from the group object; with no group nothing is
            // deleted.
            if (_MetierGroupeTaxe != null)
                foreach (piu_GestionStock.Metier.BaseSetup.MetierGroupeTaxe.TauxTaxe tauxtaxe in reference)
                {
                    _MetierGroupeTaxe.DeleteTauxTaxe(tauxtaxe.MagicRefTaxe, tauxtaxe.MagicRef);
                }
        }

        protected override void WritingData(Traitment WritingTraitment, object Data)
        {
            // Nothing is written here because the rate already lives in the group object; these
            // fields only report the record as saved.
            _Reference = 1;
            _ValidatedRecord = true;
        }

        public void AfficheTaxe()
        {
            // With no name for the second tax, the second rate is locked at 0, so PrepareData
            // stores 0 for it.
            if (_MetierGroupeTaxe.GetPaysNomTaxe2(_MagicTaxe) == "")
            {
                vLabel2.Text = LoadPack.Translate("Autre taxe");
                vLabel2.Enabled = false;
                schemaNumericUpDown2.Enabled = false;
                schemaNumericUpDown2.Value = 0;
            }
            else
            {
                vLabel2.Text = LoadPack.StringFormat("taxe {0}", _MetierGroupeTaxe.GetPaysNomTaxe2(_MagicTaxe));
                vLabel2.Enabled = true;
                schemaNumericUpDown2.Enabled = true;
            }
            
            vLabel1.Text = LoadPack.StringFormat("taxe {0}", _MetierGroupeTaxe.GetPaysNomTaxe1(_MagicTaxe));

        }
    }
}
