/*
 * Edits one promotion group and its list of units. Assigning PromoGroup fills the unit list and
 * copies the group's fields into the controls, and AffectPromoGroup copies them back and returns
 * the group. Selecting a unit shows its quantity and XML filter in the right panel. Just before
 * the selection moves, _Sauve writes those values back into the unit being left, so each unit
 * keeps its own edits. Creation and deletion go through the list's events. The checkbox handlers
 * keep the fixed-price, unlimited-quantity and amount-discount options consistent with each other.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using VegaControl;
using VegaControl.Templates;

using AvForm;

using LienSGBDM;
using LienSGBDM.UIs;

using RepGestionSQL;

using AvSaisie;


using piu_GestionStock.Metier.Mouvement.MetierLotPlan;

using Listes;
using Filters;

using ExtractionWindow;

namespace GestionVte.Lot.GestionPromo
{
    public partial class SaisiePormo : VegaControl.VUserControl
    {
        #region Data Windows
        /// <summary>
        /// Backing field for PromoGroup. AffectPromoGroup and unit creation read it without a null
        /// test, so it must be assigned before either runs.
        /// </summary>
        private piu_GestionStock.Metier.Mouvement.MetierLotPlan.PromoGroup _PromoGroup;
        #endregion
        #region Propriétés
        /// <summary>
        /// Promotion à saisir Data en cours
        /// </summary>
        [Description("Promo en cours")]
        [Category(""),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public piu_GestionStock.Metier.Mouvement.MetierLotPlan.PromoGroup PromoGroup
        {
            get
            {
                return _PromoGroup;
            }
            set
            {
                _PromoGroup = value;
                if (_PromoGroup != null)
                {
                    // Le Group a saisir
                    browsePromoUnite1.Liste = _PromoGroup.GetPromoUnites();
                    // The list is rebuilt synchronously, so its items exist before the group
                    // fields are shown.
                    browsePromoUnite1.GeneListeNonThread();

                    // Affectation des valeurs du Groupe
                    vCheckRFS.Checked = _PromoGroup.VteRFS;
                    vCheckSolde.Checked = _PromoGroup.Solde;
                    vIsNonLimite.Checked = _PromoGroup.IsNonLimite;
                    vNom.Text = _PromoGroup.Libelle;
                    vPourcentage.Value = _PromoGroup.Pourcentage;
                    // Setting this box fires vIsFixe_CheckedChanged. For a group with IsFixe true,
                    // that handler unchecks vIsNonLimite, overriding the IsNonLimite value set a
                    // few lines above.
                    vIsFixe.Checked = _PromoGroup.IsFixe;
                    vPvFixe.Value = _PromoGroup.PvFixe;
                    vCheckDernier.Checked = _PromoGroup.IsDernier;
                    vCheckRound.Checked = _PromoGroup.IsRoundEuro;
                    vRemiseMontant.Checked = _PromoGroup.RemiseMontant;
                    vMontantBase.Value = _PromoGroup.MontantBase;
                    vRemise.Value = _PromoGroup.MontantRemise;
                    vCheckTousles.Checked = _PromoGroup.Tousles;
                }
                else
                {
                    // Le Group n'est pas saisir
                    browsePromoUnite1.Liste.Clear();
                    // With a null group only the unit list is emptied. The other controls keep
                    // whatever they last showed.
                    return;
                }
            }
        }

        #endregion
        #region Variables locales

        #region Variable Form
        /// <summary>
        /// Nesting counter raised while unit data moves between the controls and the selected unit.
        /// The try/finally blocks keep it balanced even if an assignment throws.
        /// </summary>
        private int _Load = 0;
        /// <summary>
        /// Only the hotspot created for the unit list is kept here. CheckData and Annulation close
        /// it before their own work.
        /// </summary>
        private AvForm.VCtrlHotSpot _VCtrlHotSpot = null;
        #endregion

        private readonly string _QueryArticle = "";
        #endregion

        #region Constructeur
        public SaisiePormo()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Form
            //
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw, false);
            // Requete Filtre
            frontEndFilterComponent1.ActiveHaving = false;

            // Base query of the article filter. It returns no_critmod values from critmod, with
            // the left join to modele available to the filter criteria.
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("SELECT ");
            str.Append("no_critmod ");
            str.Append("FROM critmod AS c ");
            str.Append("LEFT JOIN modele AS m ON(m.no_modele = c.no_modele) ");
            _QueryArticle = str.ToString();
            frontEndFilterComponent1.FilterQuery(_QueryArticle);

            // A unit needs a quantity of at least 1. This minimum is also the reset value used
            // when nothing is selected.
            vQte.Minimum = 1;
        }
        #endregion

        #region Evenements
        private void browsePromoUnite1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (browsePromoUnite1.SelectValide())
            {
                _Load++;
                try
                {
                    PromoUnite promoU = (PromoUnite)browsePromoUnite1.ChampDeReference;
                    vQte.Value = promoU.Qte;
                    // Clears the ids left by the previously shown unit before its filter is
                    // loaded. A unit with no FiltreXML gets an empty filter.
                    frontEndFilterComponent1.IncludeId.Clear();
                    if (promoU.FiltreXML != null)
                        frontEndFilterComponent1.XMLFilter = promoU.FiltreXML;
                    else
                        frontEndFilterComponent1.XMLFilter = "";
                    vSplitContainer1.Panel2.Enabled = true;

                    frontEndFilterComponent1.Invalidate();
                }
                finally
                {
                    _Load--;
                }
            }
            else
            {
                // With no valid selection, the quantity returns to 1, the filter is emptied and
                // the right panel is disabled, so nothing can be edited without a target unit.
                vQte.Value = vQte.Minimum;
                frontEndFilterComponent1.XMLFilter = "";
                vSplitContainer1.Panel2.Enabled = false;
            }
        }
        /// <summary>
        /// Runs before the selection changes and saves the unit being left. It never sets e.Cancel,
        /// so the change always goes ahead.
        /// </summary>
        private void browsePromoUnite1_EvAvantSelectedIndexChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _Sauve();
        }

        /// <summary>
        /// Copies the quantity and XML filter into the selected unit. It does nothing when no unit
        /// is validly selected.
        /// </summary>
        private void _Sauve()
        {
            if (browsePromoUnite1.SelectValide())
            {
                _Load++;
                try
                {
                    // Sauvegarde des données du Promounite 
                    PromoUnite promoU = (PromoUnite)browsePromoUnite1.ChampDeReference;
                    promoU.Qte = vQte.ValueInt;
                    promoU.FiltreXML = frontEndFilterComponent1.XMLFilter;
                }
                finally
                {
                    _Load--;
                }
            }
        }

        /// <summary>
        /// Saves the current unit first so its edits are not lost. It then asks the group for a new
        /// unit, appends it, redraws the list and selects the new entry. The event is marked
        /// cancelled after the unit has been added here.
        /// </summary>
        private void browsePromoUnite1_EventCreation(object sender, BrowseEventDataArgs e)
        {
            // Sauvegarde des points d'acces avant de faire le choix
            _Sauve();
            // Ajout une nouvelle Promo Unite
            browsePromoUnite1.Liste.Add(PromoGroup.AddPromoUnite());
            browsePromoUnite1.GeneListeNonThread();
            // The new unit is last. With 3 items after the add, Selected becomes 2.
            browsePromoUnite1.Selected = ((ArrayList)browsePromoUnite1.Items).Count - 1;
            e.Cancel = true;
        }

        /// <summary>
        /// Deletes the selected unit through its own Delete and redraws the list.
        /// </summary>
        private void browsePromoUnite1_EventSuppression(object sender, BrowseEventDataArgs e)
        {
            if (browsePromoUnite1.SelectValide())
            {
                PromoUnite promoU = (PromoUnite)browsePromoUnite1.ChampDeReference;
                promoU.Delete();
                browsePromoUnite1.GeneListeNonThread();
                // Keeps the index in range. Deleting the last of 3 leaves Count 2 with Selected 2,
                // so Selected becomes 1. Otherwise the same index now holds the next unit, and
                // AnnounceNewSelection refreshes the panel for it.
                if (browsePromoUnite1.Selected >= ((ArrayList)browsePromoUnite1.Items).Count)
                    browsePromoUnite1.Selected = ((ArrayList)browsePromoUnite1.Items).Count - 1;
                else
                    browsePromoUnite1.AnnounceNewSelection();
            }
            e.Cancel = true;
        }
        #endregion

        #region Action
        /// <summary>
        /// Vérifications des données 
        /// </summary>
        /// <returns></returns>
        public bool CheckData()
        {
            // Fermeture des HotSpot
            if (_VCtrlHotSpot != null)
                _VCtrlHotSpot.Close();
            _VCtrlHotSpot = null;

            // True means a problem was found. Both checks run, so the name and the unit list can
            // both be flagged at once.
            bool retour = false;
            if (vNom.Text == "")
            { // Le nom
                new VCtrlHotSpot(vNom,150994945);
                retour = true;
            }
            if (((ArrayList)browsePromoUnite1.Items).Count == 0)
            { // Pas de clefs
                _VCtrlHotSpot = new VCtrlHotSpot(browsePromoUnite1, 150994945);
                retour = true;
            }
            return retour;
        }

        /// <summary>
        /// Annulation de la saisie
        /// </summary>
        public void Annulation()
        {
            if (_VCtrlHotSpot != null)
                _VCtrlHotSpot.Close();
            // Only the stored hotspot for the unit list is closed here.
            _VCtrlHotSpot = null;

            // Nom Pour supprimé les message d'erreurs
            vNom.OnDataChanged();
        }

        /// <summary>
        /// Affecter le Promogroup
        /// </summary>
        public PromoGroup AffectPromoGroup()
        {
            // Sauvegarde globale
            _Sauve();
            // _Sauve runs first so the selected unit's quantity and filter are stored before the
            // group fields are copied. The same instance is returned.
            _PromoGroup.VteRFS = vCheckRFS.Checked;
            _PromoGroup.Solde = vCheckSolde.Checked;
            _PromoGroup.Libelle = vNom.Text;
            _PromoGroup.Pourcentage = vPourcentage.Value;
            _PromoGroup.IsFixe = vIsFixe.Checked;
            _PromoGroup.PvFixe = vPvFixe.Value;
            _PromoGroup.IsNonLimite = vIsNonLimite.Checked;
            _PromoGroup.IsDernier = vCheckDernier.Checked;
            _PromoGroup.IsRoundEuro = vCheckRound.Checked;
            _PromoGroup.RemiseMontant = vRemiseMontant.Checked;
            _PromoGroup.MontantBase = vMontantBase.Value;
            _PromoGroup.MontantRemise = vRemise.Value;
            _PromoGroup.Tousles = vCheckTousles.Checked;
            return _PromoGroup;
        }

        /// <summary>
        /// Focus sur le premier control
        /// </summary>
        public void Focus()
        {
            // vNom has TabIndex 0, so the name field is the first control in tab order.
            vNom.Focus();
        }

        #endregion

        /// <summary>
        /// Fixed price and percentage are exclusive. Checking it enables the fixed price, disables
        /// the percentage and the unlimited option, and unchecks unlimited.
        /// </summary>
        private void vIsFixe_CheckedChanged(object sender, EventArgs e)
        {
            vPvFixe.Enabled = vIsFixe.Checked;
            vPourcentage.Enabled = !vIsFixe.Checked;
            vIsNonLimite.Enabled = !vIsFixe.Checked;
            if (vIsFixe.Checked)
                vIsNonLimite.Checked = false;

        }

        /// <summary>
        /// The reverse rule: unlimited quantity disables the fixed price and unchecks it.
        /// </summary>
        private void vIsNonLimite_CheckedChanged(object sender, EventArgs e)
        {
            vIsFixe.Enabled = !vIsNonLimite.Checked;
            if (vIsNonLimite.Checked)
                vIsFixe.Checked = false;
        }

        private void vRemiseMontant_DataChanged(object sender, EventArgs e)
        {
            // An amount-based discount enables the base amount and discount fields. It disables
            // the whole percentage/fixed-price panel.
            vMontantBase.Enabled = vRemise.Enabled = vRemiseMontant.Checked;
            vPanel1.Enabled = !vRemiseMontant.Checked;
        }
    }
}
