/*
 * Creates or edits an accounting account record (table cpt_compte) through a MetierCptCompte
 * business object. The overrides supply that object (loaded by reference when editing, new when
 * creating), fill the controls from it in DataLoaded, copy the control choices back in
 * PrepareData, and validate it in CheckData. Static Sav* fields keep the choices last written by
 * PrepareData, so a later creation can start from them when GetIfWantToBeRecalled returns true.
 * _SelecteRecherche keeps the link search box, the direction combo, the deposit VAT checkbox and
 * the RFS list consistent with the link type and the generic checkbox. Both text boxes write
 * through to _MetierCptCompte on every change, so that object must exist before they fire.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using LienSGBDM;
using Listes;
using RepGestionSQL;
using TemplateObjet;
using RepGestionBase;
using RepMetier;
using RepCommon;
using VegaControl;
using AvTextBox;
using AvControl;
using AvForm;
using logger;

using piu_GestionStock.Metier.BaseSetup;
namespace BaseSetup
{
    public partial class ParamComptaModif : TemplateRecord.RecordMetier
    {
        /// <summary>
        /// Business object behind the form, set by ModificationMetier or CreationMetier and used by
        /// every later hook and handler.
        /// </summary>
        private MetierCptCompte _MetierCptCompte;
        /// <summary>
        /// Static, so these values are shared by every instance of the form; PrepareData writes
        /// them and CreationMetier reads them back to prefill a new account.
        /// </summary>
        private static LienCompte? SavLienCompte;
        private static long? SavNoLienCompte;
        private static SensCompta? SavSensCompta;
        private static LienCompta? SavLienCompta;
        private static long? SavNoLienCompta;
        private static bool? SavGenerique;
        private static List<string> SavRFS;

        #region Overrides de TemplateRecord.RecordMetier
        protected override RepMetier.CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
        {
            // The record key _Reference is converted to a string to load the existing account
            // through a front-end context built on the loading reader.
            _MetierCptCompte = MetierCptCompte.LoadFromCptCompte(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), System.Convert.ToString(_Reference));
            return _MetierCptCompte;
        }
        protected override CMetier CreationMetier()
        {
            _MetierCptCompte = new MetierCptCompte();
            // Order matters in this block: assigning avNiveaux and avLien raises their
            // SelectedIndexChanged handlers, which reset the search boxes, so the saved numbers
            // are pushed through NextGenChoix only after the selections are made.
            if (GetIfWantToBeRecalled())
            {
                avNiveaux.SelectedItem = SavLienCompte;
                switch ((LienCompte)avNiveaux.SelectedItem)
                {
                    case LienCompte.Societe:
                        avRechNiveaux.NextGenChoix = SavNoLienCompte;
                        break;
                    case LienCompte.Magasin:
                        avRechNiveaux.NextGenChoix = SavNoLienCompte;
                        break;
                    default:
                        break;
                }
                avSens.SelectedItem = SavSensCompta;
                avLien.SelectedItem = SavLienCompta;
                // A null saved value leaves the account non-generic; changing the checkbox also
                // re-runs _SelecteRecherche.
                vGenerique.Checked = SavGenerique ?? false;
                if (vGenerique.Checked == false && (LienCompta)avLien.SelectedItem != LienCompta.Rien)
                {
                    switch ((LienCompta)avLien.SelectedItem)
                    {
                        case LienCompta.FamilleClient:
                            avLieur.NextGenChoix = SavNoLienCompta;
                            break;
                        case LienCompta.Fournisseur:
                            avLieur.NextGenChoix = SavNoLienCompta;
                            break;
                        case LienCompta.Membre:
                            avLieur.NextGenChoix = SavNoLienCompta;
                            break;
                        case LienCompta.GroupeTaxe:
                            avLieur.NextGenChoix = SavNoLienCompta;
                            break;
                        case LienCompta.Reglement:
                            avLieur.NextGenChoix = SavNoLienCompta;
                            break;
                        case LienCompta.RFS:
                            // For RFS the recalled value is the saved sub-family list rather than
                            // a single number.
                            avRfsListe1.SetListSousFamille(SavRFS);
                            break;
                        default:
                            break;
                    }
                }
            }
            // A new account always starts with the deposit VAT flag off; PrepareData sets it again
            // from vTVAAcompte for the GroupeTaxe link.
            _MetierCptCompte.Cpt_AcompteTVA = false;
            return _MetierCptCompte;
        }
        #endregion
        protected override void PrepareData()
        {
            base.PrepareData();
            // Each choice goes both into the static recall fields and into the business object;
            // only the Societe and Magasin levels carry a number from avRechNiveaux.
            SavLienCompte = (LienCompte)avNiveaux.SelectedItem;
            switch ((LienCompte)avNiveaux.SelectedItem)
            {
                case LienCompte.Societe:
                    SavNoLienCompte = avRechNiveaux.ChoixNo;
                    _MetierCptCompte.SetCptCompteNoSociete(avRechNiveaux.ChoixNo);
                    break;
                case LienCompte.Magasin:
                    SavNoLienCompte = avRechNiveaux.ChoixNo;
                    _MetierCptCompte.SetCptCompteNoMagasin(avRechNiveaux.ChoixNo);
                    break;
                default:
                    break;
            }
            SavSensCompta = (SensCompta)avSens.SelectedItem;
            _MetierCptCompte.SetCptCompteSens((SensCompta)avSens.SelectedItem);
            SavGenerique = vGenerique.Checked;
            SavLienCompta = (LienCompta)avLien.SelectedItem;
            // Generic accounts and the Rien link store no linked number: only the link type is
            // written, and the recalled number is cleared.
            if (vGenerique.Checked == true || (LienCompta)avLien.SelectedItem == LienCompta.Rien)
            {
                SavNoLienCompta = null;
                _MetierCptCompte.SetCptCompteLien((LienCompta)avLien.SelectedItem);
            }
            else
            {
                switch ((LienCompta)avLien.SelectedItem)
                {
                    case LienCompta.FamilleClient:
                        SavNoLienCompta = avLieur.ChoixNo;
                        _MetierCptCompte.SetCptCompteNoFamilleClient(avLieur.ChoixNo);
                        break;
                    case LienCompta.Fournisseur:
                        SavNoLienCompta = avLieur.ChoixNo;
                        _MetierCptCompte.SetCptCompteNoFournisseur(avLieur.ChoixNo);
                        break;
                    case LienCompta.Membre:
                        SavNoLienCompta = avLieur.ChoixNo;
                        _MetierCptCompte.SetCptCompteNoMembre(avLieur.ChoixNo);
                        break;
                    case LienCompta.GroupeTaxe:
                        // A deposit VAT account is tied to no particular tax group, so the group
                        // number is written as null and the flag is set; otherwise the chosen
                        // group number is written and the flag cleared.
                        if (vTVAAcompte.Checked)
                        {
                            _MetierCptCompte.Cpt_AcompteTVA = true;
                            SavNoLienCompta = null;
                            _MetierCptCompte.SetCptCompteNoGroupeTaxe(null);
                        }
                        else
                        {
                            _MetierCptCompte.Cpt_AcompteTVA = false;
                            SavNoLienCompta = avLieur.ChoixNo;
                            _MetierCptCompte.SetCptCompteNoGroupeTaxe(avLieur.ChoixNo);
                        }
                        break;
                    case LienCompta.Reglement:
                        SavNoLienCompta = avLieur.ChoixNo;
                        _MetierCptCompte.SetCptCompteNoReglement(avLieur.ChoixNo);
                        break;
                    // RFS links use a sub-family list instead of a number, so the number is null
                    // and the list is both saved for recall and passed to the business object.
                    case LienCompta.RFS:
                        SavNoLienCompta = null;
                        SavRFS = avRfsListe1.GetSousFamille();
                        _MetierCptCompte.SetCptLienComptaRFS(null, avRfsListe1.GetSousFamille());
                        break;
                    default:
                        break;
                }
            }
        }
        protected override string GetSQLTableName()
        {
            // Name of the SQL table this record form works on.
            return "cpt_compte";
        }
        protected override string GetTitleOnCreate()
        {
            return LoadResources.LoadPack.Translate("Création d'un compte de comptabilité");
        }
        protected override string GetTitleOnUpdate()
        {
            return LoadResources.LoadPack.Translate("Modification d'un compte de comptabilité");
        }
        protected override void DataLoaded(Object LoadedData)
        {
            // The account code is appended to the group box title on each call.
            vGroupMain.Text += " " + _MetierCptCompte.GetCptCompteCompte();
            vCompte.Text = _MetierCptCompte.GetCptCompteCompte();
            avLien.SelectedItem = _MetierCptCompte.GetCptCompteLien();
            avSens.SelectedItem = _MetierCptCompte.GetCptCompteSens();
            // The level is taken from whichever of société or magasin the account holds; when it
            // has neither, avNiveaux keeps its current selection.
            if (_MetierCptCompte.IsSociete())
            {
                avNiveaux.SelectedItem = LienCompte.Societe;
                avRechNiveaux.ChoixNo = (long)_MetierCptCompte.GetCptCompteNoSociete();
            }
            else if (_MetierCptCompte.IsMagasin())
            {
                avNiveaux.SelectedItem = LienCompte.Magasin;
                avRechNiveaux.ChoixNo = (long)_MetierCptCompte.GetCptCompteNoMagasin();
            }
            // An account is shown as generic when none of the link predicates holds, it is not a
            // deposit VAT account and its link is not RFS; for example an account linked to Rien
            // with no numbers gets vGenerique checked.
            if (!_MetierCptCompte.IsFamilleClient() && !_MetierCptCompte.IsFournisseur() && !_MetierCptCompte.IsGroupeTaxe() && 
                _MetierCptCompte.Cpt_AcompteTVA != true && !_MetierCptCompte.IsReglement() && !_MetierCptCompte.IsMembre() &&
                _MetierCptCompte.GetCptCompteLien() != LienCompta.RFS)
            {
                vGenerique.Checked = true;
            }
            else 
            {
                // RFS accounts are left out here because the RFS case below decides the checkbox
                // itself.
                if (_MetierCptCompte.GetCptCompteLien() != LienCompta.RFS)
                   vGenerique.Checked = false;
                switch (_MetierCptCompte.GetCptCompteLien())
                {
                    case LienCompta.FamilleClient:
                        avLieur.ChoixNo = (long)_MetierCptCompte.GetCptCompteNoFamilleClient();
                        break;
                    case LienCompta.Fournisseur:
                        avLieur.ChoixNo = (long)_MetierCptCompte.GetCptCompteNoFournisseur();
                        break;
                    case LienCompta.Membre:
                        avLieur.ChoixNo = (long)_MetierCptCompte.GetCptCompteNoMembre();
                        break;
                    case LienCompta.GroupeTaxe:
                        // A nullable cast is used here because a deposit VAT account has no tax
                        // group number.
                        avLieur.NextGenChoix = (long?)_MetierCptCompte.GetCptCompteNoGroupeTaxe();
                        vTVAAcompte.Checked = _MetierCptCompte.Cpt_AcompteTVA == true;
                        break;
                    case LienCompta.Reglement:
                        avLieur.ChoixNo = (long)_MetierCptCompte.GetCptCompteNoReglement();
                        break;
                    case LienCompta.RFS:
                        // An RFS link with no sub-family attached is shown as generic; otherwise
                        // its sub-family list is loaded into avRfsListe1.
                        if (_MetierCptCompte.IsLienComptaRFS() == false)
                        {
                            vGenerique.Checked = true;
                        }
                        else
                        {
                            vGenerique.Checked = false;
                            avRfsListe1.SetListSousFamille(_MetierCptCompte.GetSousFamilleS());
                        }
                        break;
                    default:
                        break;
                }
            }
            slibelle.Text = _MetierCptCompte.GetCptCompteLibelle();
        }
        protected override bool CheckData()
        {
            // The business object runs the validation and reports each failure through the
            // callback; the error code picks the control to flag, and the form accepts the data
            // only when the business check returns true.
            if (_MetierCptCompte.CheckData((new ContexteFrontEnd(new ProgressTraitment(null, null, null))), (s, e) =>
                {
                switch (e.Erreur)
                {
                    case 1: // FrmLibelle
                        // Codes 1 and 2 mark the libellé and compte text boxes with a hotspot.
                        new VCtrlHotSpot(slibelle, 150994945);
                        break;
                    case 2: // FrmCompte     
                        new VCtrlHotSpot(vCompte, 150994945);
                        break;
                    case 3: // FrmLien
                        // Codes 3 and 4 ask the search box to check that its chosen record exists,
                        // and code 5 asks the RFS list to check its entry.
                        avLieur.CheckMustExist(true);
                        break;
                    case 4: // FrmNiveaux
                        avRechNiveaux.CheckMustExist(true);
                        break;
                    case 5: // FrmRFS
                        avRfsListe1.ControlSaisie();
                        break;
                    default:
                        break;

            }}))
            {
                return true;
            }
            return false;
        }

        private void avLien_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _SelecteRecherche();
        }

        private void avNiveaux_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The previous choice is cleared before the search table changes, so a number picked
            // from one table is not kept under the other.
            avRechNiveaux.ResetObject();
            switch ((LienCompte)avNiveaux.SelectedItem)
            {
                case LienCompte.Societe:
                    avRechNiveaux.TableToUse = AvRechFile.table.societe;
                    vLNiveau.Text = LoadResources.LoadPack.Translate("Société");
                    break;
                case LienCompte.Magasin:
                    avRechNiveaux.TableToUse = AvRechFile.table.magasin;
                    vLNiveau.Text = LoadResources.LoadPack.Translate("Magasin");
                    break;
                default:
                    break;
            }
        }

        private void vGenerique_CheckedChanged(object sender, System.EventArgs e)
        {
            _SelecteRecherche();
        }

        /// <summary>
        /// Recomputes which link controls are usable. Activation stays true only for link types
        /// searched through avLieur. The direction is forced to Debit for FamilleClient, Membre and
        /// Reglement and to Credit for Fournisseur, and is left editable for GroupeTaxe and RFS;
        /// other links leave avSens as it is.
        /// </summary>
        private void _SelecteRecherche()
        {
            bool Activation = true;
            // Visibility and the RFS list are reset on every call so that only the selected case
            // turns them back on.
            vTVAAcompte.Visible = false;
            avRfsListe1.Enabled = false;
            avLieur.ResetObject();
            switch ((LienCompta)avLien.SelectedItem)
            {
                case LienCompta.FamilleClient:
                    avLieur.TableToUse = AvRechFile.table.famille_client;
                    avSens.Enabled = false;
                    avSens.SelectedItem = SensCompta.Debit;
                    break;
                case LienCompta.Fournisseur:
                    avLieur.TableToUse = AvRechFile.table.fournisseur;
                    avSens.Enabled = false;
                    avSens.SelectedItem = SensCompta.Credit;
                    break;
                case LienCompta.Membre:
                    avLieur.TableToUse = AvRechFile.table.Membre;
                    avSens.Enabled = false;
                    avSens.SelectedItem = SensCompta.Debit;
                    break;
                case LienCompta.GroupeTaxe:
                    avLieur.TableToUse = AvRechFile.table.GroupeTaxe;
                    avSens.Enabled = true;
                    vTVAAcompte.Visible = true;
                    break;
                case LienCompta.Reglement:
                    avLieur.TableToUse = AvRechFile.table.Mode_reglement;
                    avSens.Enabled = false;
                    avSens.SelectedItem = SensCompta.Debit;
                    break;
                case LienCompta.RFS:
                    Activation = false;
                    avRfsListe1.Enabled = !vGenerique.Checked;
                    avSens.Enabled = true;
                    break;
                default:
                    Activation = false;
                    break;
            }
            // Example: GroupeTaxe, not generic, deposit VAT checked gives avLieur = true && !(true
            // && true) && true = false, while vTVAAcompte stays enabled.
            avLieur.Enabled = !vGenerique.Checked && !((LienCompta)avLien.SelectedItem == LienCompta.GroupeTaxe && vTVAAcompte.Checked) && Activation;
            vTVAAcompte.Enabled = !vGenerique.Checked && Activation;
        }

        private void ParamComptaModif_Load(object sender, System.EventArgs e)
        {
            // Puts the cursor on the account code when the form loads.
            vCompte.Focus();
        }

        private void vCompte_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke updates the account code on the business object, so it is current
            // when PrepareData and CheckData run.
            _MetierCptCompte.SetCptCompteCompte(vCompte.Text);
        }

        private void slibelle_TextChanged(object sender, EventArgs e)
        {
            _MetierCptCompte.SetCptCompteLibelle(slibelle.Text);
        }

        private void vTVAAcompte_CheckedChanged(object sender, EventArgs e)
        {
            // Re-evaluates the controls so that checking deposit VAT disables the tax group
            // search.
            _SelecteRecherche();
        }
    }
}
