/*
 * A WinForms record control for creating or editing one supplier in the "fournisseur" table, built
 * on RecordMetier. CreationMetier or ModificationMetier puts a MetierFournisseur into
 * _MetierFournisseur. Every other member reads or writes that one object. DataLoaded copies its
 * values into the controls, and most change handlers write each edit straight back. The country,
 * custom order form, default brand, multiplier and brand-creation flag are copied only in
 * PrepareData. CheckData turns the object's validation error codes into highlighted controls, and
 * PrepareSaving asks about zeroing purchase prices when affiliation is on. Through IModifXContact
 * the control also exposes the supplier's contacts and the form type used to edit them.
 */
using System;
using System.Windows.Forms;
using Browse;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionBase;
using VegaControl;
using TemplateRecord;
using TemplateObjet;
using RepCommon;
using RepGestionSQL;
using LienSGBDM;
using LienSGBDM.UIs;
using logger;
using System.Collections.Generic;
using LoadResources;
using static piu_GestionStock.Metier.BaseSetup.MetierFournisseur;
using RepMetier;
using AvTextBox;
using AvControl;
using AvForm;
using VLabel = VegaControl.VLabel;
using VTextBox = VegaControl.VTextBox;

namespace BaseSetup
{
    /// <summary>
    /// Edit control for one supplier. Its state lives in _MetierFournisseur, not in the controls,
    /// so any new field needs both a load line in DataLoaded and a write-back (handler or
    /// PrepareData).
    /// </summary>
    public class ParamFournisseursModif : RecordMetier, IModifXContact
    {
        /// <summary>
        /// Set by CreationMetier or ModificationMetier. It is null before then, which is why some
        /// handlers test it.
        /// </summary>
        internal MetierFournisseur _MetierFournisseur;
        internal Browse.Browse _ListMarque;

        private System.ComponentModel.IContainer components;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxRaisonSociale;
        private VegaControl.VGroupBox vGroupBoxTels;
        private VegaControl.VLabel vLabelTelBureau;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxEmailSU;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxEmailSL;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxEmailSC;
        private VegaControl.VLabel vLabelFax;
        private VegaControl.VLabel vLabelTelPortable;
        private VegaControl.VLabel vLabelEmailSU;
        private VegaControl.VLabel vLabelEmailSL;
        private VegaControl.VLabel vLabelEmailSC;
        private VegaControl.VLabel vLabelPays;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxVille;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxCP;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr3;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr2;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr1;
        private VegaControl.VLabel vLabelVille;
        private VegaControl.VLabel vLabelCP;
        private VegaControl.VLabel vLabelAdresse;
        private Browse.BrowseColumnHeader browseColumnHeaderMarque1;
        private Browse.BrowseColumnHeader browseColumnHeaderContact1;
        private VegaControl.VLabel vLabelEnseigne;
        private VegaControl.VGroupBox vGroupBoxMult;
        private VegaControl.VLabel vLabelCodeClient;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxCodeClient;
        private LienSGBDM.UIs.SchemaNumericUpDown vNumericUpDownMult;
        private VegaControl.VLabel vLabelCodeCompta;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxCodeCompta;
        private VegaControl.VLabel vLabelMult;
        private AvTextBox.AvRechFile avPays1;
        private VegaControl.VGroupBox vGroupMain;
        private VegaControl.VLabel vLabelMarqueDef;
        private AvTextBox.AvRechFile avRechFileMarqueDef;
        private VegaControl.VCheckBox vCheckBoxAsso;
        private AvTextBox.AvPhone avPhoneTelPortable;
        private AvTextBox.AvPhone avPhoneFax;
        private AvTextBox.AvPhone avPhoneTelBureau;
        private AvForm.FormFlottante.ConteneurTabForm vTabFormConteneur;
        private LienSGBDM.UIs.SchemaNumericUpDown vFranco;
        private VegaControl.VLabel vLabel1;
        private VegaControl.VLabel vLabel3;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxLibPaiement;
        private VegaControl.VLabel vLabel2;
        private AvControl.CustomReportDefParam vBCP;
        private VegaControl.AvComboBoxEnum avComboBoxEnum1;
        private VegaControl.VLabel vLabel4;
        private VegaControl.VCheckBox vAffiliation;
        private VegaControl.VLabel vLabel6;
        private LienSGBDM.UIs.SchemaTextBox vSiret;
        private VegaControl.VLabel vLabel5;
        private LienSGBDM.UIs.SchemaTextBox vGLN;
        private VegaControl.VLabel vLabel7;
        private LienSGBDM.UIs.SchemaNumericUpDown schemaCoefPa;

        /// <summary>
        /// Constructeur
        /// </summary>
        public ParamFournisseursModif()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because the designer sets Enumeration to "". The
            // string is an assembly-qualified type name, where '+' marks GDefectueux as a type
            // nested in MetierFournisseur.
            this.avComboBoxEnum1.Enumeration = "piu_GestionStock.Metier.BaseSetup.MetierFournisseur+GDefectueux, piu-GestionStock";
            // Default shown before any data exists. The SelectedIndexChanged handler skips the
            // write because _MetierFournisseur is still null here.
            this.avComboBoxEnum1.SelectedItem = GDefectueux.Oui;
        }

        /// <summary>
        /// Permet de récupérer le nom de la table
        /// La classe doit redéfinir cette fonction pour retourner la table utilisée
        /// </summary>
        /// <returns></returns>
        protected override String GetSQLTableName()
        {
            return "fournisseur";
        }

        /// <summary>
        /// Permet de récupérer le nom de la form
        /// La classe doit redéfinir cette fonction pour retourner le titre de la fenêtre
        /// </summary>
        /// <returns></returns>
        protected override String GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'un fournisseur");
        }

        /// <summary>
        /// Permet de récupérer le nom de la form
        /// La classe doit redéfinir cette fonction pour retourner le titre de la fenêtre
        /// </summary>
        /// <returns></returns>
        protected override String GetTitleOnUpdate()
        {
            return LoadPack.Translate("Modification d'un fournisseur");
        }

        /// <summary>
        /// Permet de créer les datas de la form
        /// La classe doit redéfinir cette fonction pour retourner le datas
        /// </summary>
        /// <returns></returns>
        protected override CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
        {
            // The record's _Reference is converted to a string and used as the supplier key. The
            // result is kept in the field so that handlers and PrepareData write into this same
            // object.
            _MetierFournisseur = MetierFournisseur.LoadFromFournisseur(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(this._Reference), null);

            return _MetierFournisseur;
        }

        /// <summary>
        /// Permet de créer les datas de la form
        /// La classe doit redéfinir cette fonction pour retourner le datas
        /// </summary>
        /// <returns></returns>
        protected override CMetier CreationMetier()
        {
           // A new, empty supplier object. It is kept in the field for the same reason as in
           // ModificationMetier.
           _MetierFournisseur = new MetierFournisseur(null);

            return _MetierFournisseur;
        }

        /// <summary>
        ///  Permet d'enrichir l'object datas avant l'execution de la fonction CMetier.CheckData.
        /// </summary>
        protected override void PrepareData()
        {
            // The base step runs first, then the values with no live change handler are copied in.
            base.PrepareData();
            // avPays1 and vBCP have no change events wired in InitializeComponent, so their values
            // reach the supplier only here, just before CheckData.
            _MetierFournisseur.SetFournisseurNoPays(avPays1.ChoixNo);
            _MetierFournisseur.SetFournisseurDefCustomBon(this.vBCP.SelectedUID);
            // An empty Choix means no brand was picked, and it is stored as null instead of
            // reading ChoixNo. DataLoaded applies the reverse rule.
            if (avRechFileMarqueDef.Choix == "")
                _MetierFournisseur.SetFournisseurNoMarque(null);
            else
            {
                _MetierFournisseur.SetFournisseurNoMarque(avRechFileMarqueDef.ChoixNo);
            }
            // vNumericUpDownMult also has no handler, so the multiplier is copied at this point.
            _MetierFournisseur.SetFournisseurMulti(vNumericUpDownMult.Value);

            // The brand-creation checkbox sets ForceMarque on the supplier. Its persisted user
            // preference is handled separately in vCheckBoxAsso_DataChanged.
            _MetierFournisseur.ForceMarque = vCheckBoxAsso.Checked;
        }

        protected override object PrepareSaving(ref bool Cancel)
        {
            // Asks only when affiliation is active. The dialog offers three choices, and its
            // default button is the third one, Cancel.
            if (_MetierFournisseur.IsAffiliationActiver())
            {
                switch (MessageBox.Show(this.FindForm(),
                    LoadPack.Translate(
                        "Vous avez coché l’option ‘Affiliation’ permettant de ne pas saisir de prix d’achat. Par défaut, cliquer sur [Non] :" +
                        "\r\n[Non] Enregistre (sans RAZ les prix d’achat des modèles existants)" +
                        "\r\n[Oui] Enregistre et remet à zéro les prix d’achat(PAHT, PCFHT, PAMP) de tous les modèles liés à ce fournisseur mais pas les prix d’achat des mouvements existants (commandes, réceptions, transferts, ventes)." +
                        "\r\n[Annuler] Revient  à la fiche fournisseur"),
                    LoadPack.Translate("PA = Zéro"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button3))
                {
                    // No: saving continues without touching existing purchase prices.
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        // Yes: the supplier is told to zero purchase prices, and then
                        // base.PrepareSaving continues the save.
                        _MetierFournisseur.SetPaZero();
                        break;
                    case DialogResult.Cancel:
                        // Cancel: the ref flag stops the save, and returning early skips
                        // base.PrepareSaving entirely.
                        Cancel = true;
                        return null;
                }
            }
            return base.PrepareSaving(ref Cancel);
        }

        protected override void OnOpeningCreation()
        {
            base.OnOpeningCreation();
            // A new supplier starts with the current user's default country and supplier
            // multiplier.
            avPays1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;
            vNumericUpDownMult.Value = Parametre.CurrentUser.Params.LocalComportement.MultFourDefaut;
            // Hands this form to the tab container once the creation defaults are in place.
            vTabFormConteneur.PublishContextChanged(this);
        }

        protected override void OnOpeningUpdate()
        {
            base.OnOpeningUpdate();
            // The brand-creation option is hidden when editing. The container, anchored on all
            // sides, grows by the checkbox height to take the freed space at the bottom.
            vCheckBoxAsso.Visible = false;
            vTabFormConteneur.Height += vCheckBoxAsso.Height;
        }

        /// <summary>
        /// Initialise l'interface selon le confort utilisateur
        /// </summary>
        public override void UpdateIU(UserConfort UserConfort)
        {
            base.UpdateIU(UserConfort);
            // Restores the checkbox from the user comfort parameter "CreerMarque", keyed by the
            // hosting form's NomDeSauveGarde, falling back to CreaFourMarqAssocie. The cast throws
            // if the hosting form is not a ThemeForm.
            vCheckBoxAsso.Checked = Convert.ToBoolean(Parametre.CurrentUser.ConfortParams
                .GetParam(((ThemeForm) this.FindForm()).NomDeSauveGarde, "CreerMarque",
                    Parametre.CurrentUser.Params.LocalComportement.CreaFourMarqAssocie));
        }

        /// <summary>
        /// Permet de charge les données dans la form
        /// La classe doit redéfinir cette fonction pour recevoir les datas, initialisé datas visuelle, charger les enfants metiers
        /// </summary>
        protected override void DataLoaded(object LoadedData)
        {
            base.DataLoaded(LoadedData);

            // The brand picker starts disabled in the designer and is enabled only once a supplier
            // is loaded.
            avRechFileMarqueDef.Enabled = true;
            // Restricts the brand search to brands linked to this supplier number through
            // lienfourmarque. The join on the next line supplies the lf alias used here.
            avRechFileMarqueDef.SetSQLAddCondition(" AND lf.no_fournisseur = " + _MetierFournisseur.GetFournisseurNoFournisseur());
            avRechFileMarqueDef.SetSQLAddJointure("LEFT JOIN lienfourmarque As lf ON(lf.no_marque = marque.no_marque)");
            avRechFileMarqueDef.Filtre = _MetierFournisseur.GetFournisseurNoFournisseur();

            // Appends the supplier name to the existing group title.
            this.vGroupMain.Text = this.vGroupMain.Text + " " + _MetierFournisseur.GetFournisseurNom();
            // Setting Text raises TextChanged, so each of these assignments also writes the same
            // value back into _MetierFournisseur, which is already set at this point.
            vTextBoxRaisonSociale.Text = _MetierFournisseur.GetFournisseurNom();

            vTextBoxAdr1.Text = _MetierFournisseur.GetFournisseurAdresse1();
            vTextBoxAdr2.Text = _MetierFournisseur.GetFournisseurAdresse2();
            vTextBoxAdr3.Text = _MetierFournisseur.GetFournisseurAdresse3();
            vTextBoxCP.Text = _MetierFournisseur.GetFournisseurCodePostal();
            vTextBoxVille.Text = _MetierFournisseur.GetFournisseurVille();

            avPhoneTelBureau.Number = _MetierFournisseur.GetFournisseurTel1();
            avPhoneTelPortable.Number = _MetierFournisseur.GetFournisseurTel2();
            avPhoneFax.Number = _MetierFournisseur.GetFournisseurFax();

            vTextBoxEmailSC.Text = _MetierFournisseur.GetFournisseurMailSC();
            vTextBoxEmailSL.Text = _MetierFournisseur.GetFournisseurMailSL();
            vTextBoxEmailSU.Text = _MetierFournisseur.GetFournisseurMailSU();

            // The country is set by its number, and read back by number in PrepareData.
            avPays1.ChoixNo = _MetierFournisseur.GetFournisseurNoPays();
            vNumericUpDownMult.Value = _MetierFournisseur.GetFournisseurMulti();
            vTextBoxCodeClient.Text = _MetierFournisseur.GetFournisseurCodeClient();
            vTextBoxCodeCompta.Text = _MetierFournisseur.GetFournisseurCodeCompta();
            vBCP.SelectedUID = _MetierFournisseur.GetFournisseurDefCustomBon();
            schemaTextBoxLibPaiement.Text = _MetierFournisseur.GetFournisseurLibPaiement();
            vAffiliation.Checked = _MetierFournisseur.GetFournisseurAffiliation();
            schemaCoefPa.Value = _MetierFournisseur.CoefPa;
            // A null brand number clears the picker with an empty Choix. Otherwise the nullable
            // value is cast to long and selected by number.
            if (_MetierFournisseur.GetFournisseurNoMarque() == null)
                avRechFileMarqueDef.Choix = "";
            else
                avRechFileMarqueDef.ChoixNo = (long) _MetierFournisseur.GetFournisseurNoMarque();

            vFranco.Value = _MetierFournisseur.GetFournisseurFranco();
            // Published after the main fields are filled, so the container sees the loaded
            // supplier.
            vTabFormConteneur.PublishContextChanged(this);
            // Setting SelectedItem raises SelectedIndexChanged, which writes the same value back;
            // the null guard passes because the supplier is loaded.
            avComboBoxEnum1.SelectedItem = _MetierFournisseur.GetFournisseurGDefectueux();
            this.vGLN.Text = _MetierFournisseur.GLN;
            this.vSiret.Text = _MetierFournisseur.SIRET;
        }

        /// <summary>
        ///  Permet de vérifier les données avant l'enregistrement dans la base de données
        ///  Retourne True si les données ne sont pas correctes
        /// </summary>
        protected override Boolean CheckData()
        {
            // Validation is done by the business object. The callback maps each error code to a
            // control: 1 highlights the name box, 2 forces the country picker's must-exist check,
            // and 3 and 4 highlight the tab container with different numeric codes. Any other code
            // highlights nothing. The result is true when the data is not correct.
            return _MetierFournisseur.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), delegate(object sender, CMetier.CheckDataEventArgs e)
            {
                switch (e.Erreur)
                {
                    case 1:
                        new VCtrlHotSpot(this.vTextBoxRaisonSociale, 150994945);
                        break;
                    case 2:
                        this.avPays1.CheckMustExist(true);
                        break;
                    case 3:
                        new VCtrlHotSpot(this.vTabFormConteneur, 150995054);
                        break;
                    case 4:
                        new VCtrlHotSpot(this.vTabFormConteneur, 150995103);
                        break;
                }
            });
        }

        public string TypeFormSaisie
        {
            // Assembly-qualified type name of the form used to enter or edit one supplier contact.
            get { return "BaseSetup.ParamContactFournModif, BaseSetup"; }
        }

        public List<IContact> ListContact
        {
            get
            {
                // Builds a new List<IContact> from the supplier's contact list by applying the
                // converter below to each item.
                return this._MetierFournisseur.GetContactFournisseur().ConvertAll(ContactFournisseurToIContact);
            }
        }

        /// <summary>
        /// Only an implicit conversion to IContact, which ContactFournisseur supports; it exists so
        /// ConvertAll has a method to call.
        /// </summary>
        private static IContact ContactFournisseurToIContact(MetierFournisseur.ContactFournisseur ContactFournisseur)
        {
            return ContactFournisseur;
        }

        public CMetier MetierParent
        {
            // The supplier object acts as parent for the contacts returned by ListContact.
            get { return this._MetierFournisseur; }
        }

        private void vTextBoxRaisonSociale_TextChanged(object sender, EventArgs e)
        {
            // Writes on every keystroke. This handler and the address, email and code handlers
            // below follow the same pattern and have no null guard, so they rely on
            // _MetierFournisseur being set before their text changes.
            this._MetierFournisseur.SetFournisseurNom(this.vTextBoxRaisonSociale.Text);
        }

        private void vFranco_DataChanged(object sender, EventArgs e)
        {
            // Wired to DataChanged rather than ValueChanged, unlike schemaCoefPa.
            this._MetierFournisseur.SetFournisseurFranco(this.vFranco.Value);
        }

        private void vTextBoxAdr1_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurAdresse1(this.vTextBoxAdr1.Text);
        }

        private void vTextBoxAdr2_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurAdresse2(this.vTextBoxAdr2.Text);
        }

        private void vTextBoxAdr3_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurAdresse3(this.vTextBoxAdr3.Text);
        }

        private void vTextBoxCP_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurCodePostal(this.vTextBoxCP.Text);
        }

        private void vTextBoxVille_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurVille(this.vTextBoxVille.Text);
        }

        private void avPhoneTelBureau_TextChanged(object sender, EventArgs e)
        {
            // The phone handlers store Number, not the displayed Text, matching what DataLoaded
            // assigns.
            this._MetierFournisseur.SetFournisseurTel1(this.avPhoneTelBureau.Number);
        }

        private void avPhoneTelPortable_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurTel2(this.avPhoneTelPortable.Number);
        }

        private void avPhoneFax_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurFax(this.avPhoneFax.Number);
        }

        private void vTextBoxEmailSC_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurMailSC(this.vTextBoxEmailSC.Text);
        }

        private void vTextBoxEmailSL_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurMailSL(this.vTextBoxEmailSL.Text);
        }

        private void vTextBoxEmailSU_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurMailSU(this.vTextBoxEmailSU.Text);
        }

        private void vTextBoxCodeCompta_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurCodeCompta(this.vTextBoxCodeCompta.Text);
        }

        private void vTextBoxCodeClient_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurCodeClient(this.vTextBoxCodeClient.Text);
        }

        private void schemaTextBoxLibPaiement_TextChanged(object sender, EventArgs e)
        {
            this._MetierFournisseur.SetFournisseurLibPaiement(this.schemaTextBoxLibPaiement.Text);
        }

        private void vCheckBoxAsso_DataChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state only in the user comfort parameters, under the same key
            // UpdateIU reads, so the choice is remembered for the next supplier form. It does not
            // change the supplier itself.
            Parametre.CurrentUser.ConfortParams.SetParam(((ThemeForm)this.FindForm()).NomDeSauveGarde, "CreerMarque", this.vCheckBoxAsso.Checked);
        }

        private void avComboBoxEnum1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guard needed because the constructor selects a value before any supplier exists.
            // SelectedItem is cast back to the GDefectueux enum.
            if (_MetierFournisseur != null)
                this._MetierFournisseur.SetFournisseurGDefectueux((MetierFournisseur.GDefectueux) this.avComboBoxEnum1.SelectedItem);
        }

        private void vAffiliation_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as above, since the checkbox can change before a supplier is loaded.
            if(_MetierFournisseur != null)
            _MetierFournisseur.SetFournisseurAffiliation(vAffiliation.Checked);
        }

        private void vGLN_TextChanged(object sender, EventArgs e)
        {
            // The GLN, SIRET and CoefPa handlers use the same guard, and write properties instead
            // of setter methods.
            if(_MetierFournisseur != null)
            this._MetierFournisseur.GLN = vGLN.Text;
        }

        private void vSiret_TextChanged(object sender, EventArgs e)
        {
            if(_MetierFournisseur != null)
            this._MetierFournisseur.SIRET = vSiret.Text;
        }

        private void schemaCoefPa_ValueChanged(object sender, EventArgs e)
        {
            if(_MetierFournisseur != null)
            this._MetierFournisseur.CoefPa = this.schemaCoefPa.Value;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, then lets the base class release the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: three group boxes on top, the tab container below them and the
        /// brand-creation checkbox at the bottom. Each SchemaTextBox and SchemaNumericUpDown is
        /// bound to a column of TableSchema through Champs. The event lines here are the only place
        /// the change handlers get connected; a control without one is read only in PrepareData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vLabelPays = new VegaControl.VLabel();
            this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelVille = new VegaControl.VLabel();
            this.vLabelCP = new VegaControl.VLabel();
            this.vLabelAdresse = new VegaControl.VLabel();
            this.vTextBoxRaisonSociale = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelEnseigne = new VegaControl.VLabel();
            this.vGroupBoxTels = new VegaControl.VGroupBox();
            this.avPhoneTelPortable = new AvTextBox.AvPhone();
            this.avPhoneFax = new AvTextBox.AvPhone();
            this.avPhoneTelBureau = new AvTextBox.AvPhone();
            this.vLabelFax = new VegaControl.VLabel();
            this.vLabelTelPortable = new VegaControl.VLabel();
            this.vLabelEmailSU = new VegaControl.VLabel();
            this.vLabelEmailSL = new VegaControl.VLabel();
            this.vLabelEmailSC = new VegaControl.VLabel();
            this.vTextBoxEmailSU = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxEmailSL = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxEmailSC = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelTelBureau = new VegaControl.VLabel();
            this.browseColumnHeaderMarque1 = new Browse.BrowseColumnHeader();
            this.browseColumnHeaderContact1 = new Browse.BrowseColumnHeader();
            this.vGroupBoxMult = new VegaControl.VGroupBox();
            this.vLabel6 = new VegaControl.VLabel();
            this.vSiret = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel5 = new VegaControl.VLabel();
            this.vGLN = new LienSGBDM.UIs.SchemaTextBox();
            this.vAffiliation = new VegaControl.VCheckBox();
            this.avComboBoxEnum1 = new VegaControl.AvComboBoxEnum();
            this.vLabel4 = new VegaControl.VLabel();
            this.vBCP = new AvControl.CustomReportDefParam();
            this.vLabel3 = new VegaControl.VLabel();
            this.schemaTextBoxLibPaiement = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel2 = new VegaControl.VLabel();
            this.vFranco = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabel1 = new VegaControl.VLabel();
            this.vLabelMarqueDef = new VegaControl.VLabel();
            this.avRechFileMarqueDef = new AvTextBox.AvRechFile();
            this.vLabelCodeClient = new VegaControl.VLabel();
            this.vTextBoxCodeClient = new LienSGBDM.UIs.SchemaTextBox();
            this.vNumericUpDownMult = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelCodeCompta = new VegaControl.VLabel();
            this.vTextBoxCodeCompta = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelMult = new VegaControl.VLabel();
            this.vTabFormConteneur = new AvForm.FormFlottante.ConteneurTabForm();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.avPays1 = new AvTextBox.AvRechFile();
            this.vCheckBoxAsso = new VegaControl.VCheckBox();
            this.schemaCoefPa = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabel7 = new VegaControl.VLabel();
            this.vGroupBoxTels.SuspendLayout();
            this.vGroupBoxMult.SuspendLayout();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // vLabelPays
            this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelPays.Location = new System.Drawing.Point(6, 161);
            this.vLabelPays.Name = "vLabelPays";
            this.vLabelPays.Size = new System.Drawing.Size(40, 16);
            this.vLabelPays.TabIndex = 10;
            this.vLabelPays.Text = "Pa&ys";
            this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // vTextBoxVille
            this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.vTextBoxVille.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxVille.Champs = "ville";
            this.vTextBoxVille.FileSchema = this.TableSchema;
            this.vTextBoxVille.ForceColor = false;
            this.vTextBoxVille.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxVille.Location = new System.Drawing.Point(214, 135);
            this.vTextBoxVille.Name = "vTextBoxVille";
            this.vTextBoxVille.Size = new System.Drawing.Size(111, 20);
            this.vTextBoxVille.SupportTransparency = false;
            this.vTextBoxVille.TabIndex = 9;
            this.vTextBoxVille.TextInterieur = "";
            this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
            // vTextBoxCP
            this.vTextBoxCP.Champs = "code_postal";
            this.vTextBoxCP.FileSchema = this.TableSchema;
            this.vTextBoxCP.ForceColor = false;
            this.vTextBoxCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxCP.Location = new System.Drawing.Point(84, 135);
            this.vTextBoxCP.Name = "vTextBoxCP";
            this.vTextBoxCP.Size = new System.Drawing.Size(74, 20);
            this.vTextBoxCP.SupportTransparency = false;
            this.vTextBoxCP.TabIndex = 7;
            this.vTextBoxCP.TextInterieur = "";
            this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
            // vTextBoxAdr3
            this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr3.Champs = "adresse3";
            this.vTextBoxAdr3.FileSchema = this.TableSchema;
            this.vTextBoxAdr3.ForceColor = false;
            this.vTextBoxAdr3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxAdr3.Location = new System.Drawing.Point(9, 109);
            this.vTextBoxAdr3.Name = "vTextBoxAdr3";
            this.vTextBoxAdr3.Size = new System.Drawing.Size(316, 20);
            this.vTextBoxAdr3.SupportTransparency = false;
            this.vTextBoxAdr3.TabIndex = 5;
            this.vTextBoxAdr3.TextInterieur = "Complément d’adresse";
            this.vTextBoxAdr3.TextChanged += new System.EventHandler(this.vTextBoxAdr3_TextChanged);
            // vTextBoxAdr2
            this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr2.Champs = "adresse2";
            this.vTextBoxAdr2.FileSchema = this.TableSchema;
            this.vTextBoxAdr2.ForceColor = false;
            this.vTextBoxAdr2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxAdr2.Location = new System.Drawing.Point(9, 85);
            this.vTextBoxAdr2.Name = "vTextBoxAdr2";
            this.vTextBoxAdr2.Size = new System.Drawing.Size(316, 20);
            this.vTextBoxAdr2.SupportTransparency = false;
            this.vTextBoxAdr2.TabIndex = 4;
            this.vTextBoxAdr2.TextInterieur = "Complément d’adresse";
            this.vTextBoxAdr2.TextChanged += new System.EventHandler(this.vTextBoxAdr2_TextChanged);
            // vTextBoxAdr1
            this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr1.Champs = "adresse1";
            this.vTextBoxAdr1.FileSchema = this.TableSchema;
            this.vTextBoxAdr1.ForceColor = false;
            this.vTextBoxAdr1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxAdr1.Location = new System.Drawing.Point(9, 61);
            this.vTextBoxAdr1.Name = "vTextBoxAdr1";
            this.vTextBoxAdr1.Size = new System.Drawing.Size(316, 20);
            this.vTextBoxAdr1.SupportTransparency = false;
            this.vTextBoxAdr1.TabIndex = 3;
            this.vTextBoxAdr1.TextInterieur = " N° et rue";
            this.vTextBoxAdr1.TextChanged += new System.EventHandler(this.vTextBoxAdr1_TextChanged);
            // vLabelVille
            this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelVille.Location = new System.Drawing.Point(176, 136);
            this.vLabelVille.Name = "vLabelVille";
            this.vLabelVille.Size = new System.Drawing.Size(32, 16);
            this.vLabelVille.TabIndex = 8;
            this.vLabelVille.Text = "Vi&lle";
            this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // vLabelCP
            this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCP.Location = new System.Drawing.Point(6, 136);
            this.vLabelCP.Name = "vLabelCP";
            this.vLabelCP.Size = new System.Drawing.Size(72, 16);
            this.vLabelCP.TabIndex = 6;
            this.vLabelCP.Text = "&Code postal";
            this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // vLabelAdresse
            this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelAdresse.Location = new System.Drawing.Point(6, 42);
            this.vLabelAdresse.Name = "vLabelAdresse";
            this.vLabelAdresse.Size = new System.Drawing.Size(100, 16);
            this.vLabelAdresse.TabIndex = 2;
            this.vLabelAdresse.Text = "A&dresse";
            this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // vTextBoxRaisonSociale
            this.vTextBoxRaisonSociale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxRaisonSociale.Champs = "nom";
            this.vTextBoxRaisonSociale.FileSchema = this.TableSchema;
            this.vTextBoxRaisonSociale.ForceColor = false;
            this.vTextBoxRaisonSociale.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxRaisonSociale.Location = new System.Drawing.Point(84, 19);
            this.vTextBoxRaisonSociale.Name = "vTextBoxRaisonSociale";
            this.vTextBoxRaisonSociale.Size = new System.Drawing.Size(241, 20);
            this.vTextBoxRaisonSociale.SupportTransparency = false;
            this.vTextBoxRaisonSociale.TabIndex = 1;
            this.vTextBoxRaisonSociale.TextInterieur = "";
            this.vTextBoxRaisonSociale.TextChanged += new System.EventHandler(this.vTextBoxRaisonSociale_TextChanged);
            // vLabelEnseigne
            this.vLabelEnseigne.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEnseigne.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEnseigne.Location = new System.Drawing.Point(6, 20);
            this.vLabelEnseigne.Name = "vLabelEnseigne";
            this.vLabelEnseigne.Size = new System.Drawing.Size(71, 16);
            this.vLabelEnseigne.TabIndex = 0;
            this.vLabelEnseigne.Text = "&Enseigne";
            this.vLabelEnseigne.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // vGroupBoxTels
            this.vGroupBoxTels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBoxTels.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelPortable);
            this.vGroupBoxTels.Controls.Add(this.avPhoneFax);
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelBureau);
            this.vGroupBoxTels.Controls.Add(this.vLabelFax);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelPortable);
            this.vGroupBoxTels.Controls.Add(this.vLabelEmailSU);
            this.vGroupBoxTels.Controls.Add(this.vLabelEmailSL);
            this.vGroupBoxTels.Controls.Add(this.vLabelEmailSC);
            this.vGroupBoxTels.Controls.Add(this.vTextBoxEmailSU);
            this.vGroupBoxTels.Controls.Add(this.vTextBoxEmailSL);
            this.vGroupBoxTels.Controls.Add(this.vTextBoxEmailSC);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelBureau);
            this.vGroupBoxTels.Location = new System.Drawing.Point(337, 0);
            this.vGroupBoxTels.Name = "vGroupBoxTels";
            this.vGroupBoxTels.Size = new System.Drawing.Size(331, 193);
            this.vGroupBoxTels.TabIndex = 1;
            this.vGroupBoxTels.TabStop = false;
            this.vGroupBoxTels.Text = "Coordonnées téléphoniques";
            // avPhoneTelPortable
            this.avPhoneTelPortable.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneTelPortable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneTelPortable.ForceColor = false;
            this.avPhoneTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.avPhoneTelPortable.Location = new System.Drawing.Point(133, 45);
            this.avPhoneTelPortable.Name = "avPhoneTelPortable";
            this.avPhoneTelPortable.NoPays = null;
            this.avPhoneTelPortable.Number = "";
            this.avPhoneTelPortable.Size = new System.Drawing.Size(192, 20);
            this.avPhoneTelPortable.SupportTransparency = false;
            this.avPhoneTelPortable.TabIndex = 3;
            this.avPhoneTelPortable.TextInterieur = "";
            this.avPhoneTelPortable.TextChanged += new System.EventHandler(this.avPhoneTelPortable_TextChanged);
            // avPhoneFax
            this.avPhoneFax.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneFax.ForceColor = false;
            this.avPhoneFax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.avPhoneFax.Location = new System.Drawing.Point(133, 71);
            this.avPhoneFax.Name = "avPhoneFax";
            this.avPhoneFax.NoPays = null;
            this.avPhoneFax.Number = "";
            this.avPhoneFax.Size = new System.Drawing.Size(192, 20);
            this.avPhoneFax.SupportTransparency = false;
            this.avPhoneFax.TabIndex = 5;
            this.avPhoneFax.TextInterieur = "";
            this.avPhoneFax.TextChanged += new System.EventHandler(this.avPhoneFax_TextChanged);
            // avPhoneTelBureau
            this.avPhoneTelBureau.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneTelBureau.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneTelBureau.ForceColor = false;
            this.avPhoneTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
            this.avPhoneTelBureau.Location = new System.Drawing.Point(133, 19);
            this.avPhoneTelBureau.Name = "avPhoneTelBureau";
            this.avPhoneTelBureau.NoPays = null;
            this.avPhoneTelBureau.Number = "";
            this.avPhoneTelBureau.Size = new System.Drawing.Size(192, 20);
            this.avPhoneTelBureau.SupportTransparency = false;
            this.avPhoneTelBureau.TabIndex = 1;
            this.avPhoneTelBureau.TextInterieur = "";
            this.avPhoneTelBureau.TextChanged += new System.EventHandler(this.avPhoneTelBureau_TextChanged);
            // vLabelFax
            this.vLabelFax.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelFax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelFax.Location = new System.Drawing.Point(6, 72);
            this.vLabelFax.Name = "vLabelFax";
            this.vLabelFax.Size = new System.Drawing.Size(72, 16);
            this.vLabelFax.TabIndex = 4;
            this.vLabelFax.Text = "&Fax";
            this.vLabelFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // vLabelTelPortable
            this.vLabelTelPortable.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelPortable.Location = new System.Drawing.Point(6, 42);
            this.vLabelTelPortable.Name = "vLabelTelPortable";
            this.vLabelTelPortable.Size = new System.Drawing.Size(121, 20);
            this.vLabelTelPortable.TabIndex = 2;
            this.vLabelTelPortable.Text = "&Téléphone portable";
            this.vLabelTelPortable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // vLabelEmailSU
            this.vLabelEmailSU.AutoSize = true;
            this.vLabelEmailSU.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEmailSU.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEmailSU.Location = new System.Drawing.Point(6, 151);
            this.vLabelEmailSU.Name = "vLabelEmailSU";
            this.vLabelEmailSU.Size = new System.Drawing.Size(73, 13);
            this.vLabelEmailSU.TabIndex = 10;
            this.vLabelEmailSU.Text = "EMail Supp&ort";
            // vLabelEmailSL
            this.vLabelEmailSL.AutoSize = true;
            this.vLabelEmailSL.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEmailSL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEmailSL.Location = new System.Drawing.Point(6, 125);
            this.vLabelEmailSL.Name = "vLabelEmailSL";
            this.vLabelEmailSL.Size = new System.Drawing.Size(106, 13);
            this.vLabelEmailSL.TabIndex = 8;
            this.vLabelEmailSL.Text = "EMail Se&rv. Livraison";
            // vLabelEmailSC
            this.vLabelEmailSC.AutoSize = true;
            this.vLabelEmailSC.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEmailSC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEmailSC.Location = new System.Drawing.Point(6, 99);
            this.vLabelEmailSC.Name = "vLabelEmailSC";
            this.vLabelEmailSC.Size = new System.Drawing.Size(118, 13);
            this.vLabelEmailSC.TabIndex = 6;
            this.vLabelEmailSC.Text = "EMail &Serv. Commercial";
            // vTextBoxEmailSU
            this.vTextBoxEmailSU.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Minuscule;
            this.vTextBoxEmailSU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxEmailSU.Champs = "mail_su";
            this.vTextBoxEmailSU.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.vTextBoxEmailSU.FileSchema = this.TableSchema;
            this.vTextBoxEmailSU.ForceColor = false;
            this.vTextBoxEmailSU.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxEmailSU.Location = new System.Drawing.Point(133, 148);
            this.vTextBoxEmailSU.Name = "vTextBoxEmailSU";
            this.vTextBoxEmailSU.Size = new System.Drawing.Size(192, 20);
            this.vTextBoxEmailSU.SupportTransparency = false;
            this.vTextBoxEmailSU.TabIndex = 11;
            this.vTextBoxEmailSU.TextInterieur = "";
            this.vTextBoxEmailSU.TextChanged += new System.EventHandler(this.vTextBoxEmailSU_TextChanged);
            // vTextBoxEmailSL
            this.vTextBoxEmailSL.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Minuscule;
            this.vTextBoxEmailSL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxEmailSL.Champs = "mail_sl";
            this.vTextBoxEmailSL.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.vTextBoxEmailSL.FileSchema = this.TableSchema;
            this.vTextBoxEmailSL.ForceColor = false;
            this.vTextBoxEmailSL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxEmailSL.Location = new System.Drawing.Point(133, 122);
            this.vTextBoxEmailSL.Name = "vTextBoxEmailSL";
            this.vTextBoxEmailSL.Size = new System.Drawing.Size(192, 20);
            this.vTextBoxEmailSL.SupportTransparency = false;
            this.vTextBoxEmailSL.TabIndex = 9;
            this.vTextBoxEmailSL.TextInterieur = "";
            this.vTextBoxEmailSL.TextChanged += new System.EventHandler(this.vTextBoxEmailSL_TextChanged);
            // vTextBoxEmailSC
            this.vTextBoxEmailSC.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Minuscule;
            this.vTextBoxEmailSC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxEmailSC.Champs = "mail_sc";
            this.vTextBoxEmailSC.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.vTextBoxEmailSC.FileSchema = this.TableSchema;
            this.vTextBoxEmailSC.ForceColor = false;
            this.vTextBoxEmailSC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxEmailSC.Location = new System.Drawing.Point(133, 96);
            this.vTextBoxEmailSC.Name = "vTextBoxEmailSC";
            this.vTextBoxEmailSC.Size = new System.Drawing.Size(192, 20);
            this.vTextBoxEmailSC.SupportTransparency = false;
            this.vTextBoxEmailSC.TabIndex = 7;
            this.vTextBoxEmailSC.TextInterieur = "";
            this.vTextBoxEmailSC.TextChanged += new System.EventHandler(this.vTextBoxEmailSC_TextChanged);
            // vLabelTelBureau
            this.vLabelTelBureau.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelBureau.Location = new System.Drawing.Point(6, 16);
            this.vLabelTelBureau.Name = "vLabelTelBureau";
            this.vLabelTelBureau.Size = new System.Drawing.Size(121, 20);
            this.vLabelTelBureau.TabIndex = 0;
            this.vLabelTelBureau.Text = "Téléphone &bureau";
            this.vLabelTelBureau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // browseColumnHeaderMarque1
            this.browseColumnHeaderMarque1.AutoGt = true;
            this.browseColumnHeaderMarque1.ChampSQL = "nom";
            this.browseColumnHeaderMarque1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.browseColumnHeaderMarque1.ColForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderMarque1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeaderMarque1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderMarque1.IconPackImg = null;
            this.browseColumnHeaderMarque1.ImageIndex = 1;
            this.browseColumnHeaderMarque1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderMarque1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeaderMarque1.Width = 140;
            // browseColumnHeaderContact1
            this.browseColumnHeaderContact1.AutoGt = true;
            this.browseColumnHeaderContact1.ChampSQL = "nom";
            this.browseColumnHeaderContact1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.browseColumnHeaderContact1.ColForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderContact1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeaderContact1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderContact1.IconPackImg = null;
            this.browseColumnHeaderContact1.ImageIndex = 1;
            this.browseColumnHeaderContact1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderContact1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeaderContact1.Width = 140;
            // vGroupBoxMult
            this.vGroupBoxMult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBoxMult.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxMult.Controls.Add(this.vLabel7);
            this.vGroupBoxMult.Controls.Add(this.schemaCoefPa);
            this.vGroupBoxMult.Controls.Add(this.vLabel6);
            this.vGroupBoxMult.Controls.Add(this.vSiret);
            this.vGroupBoxMult.Controls.Add(this.vLabel5);
            this.vGroupBoxMult.Controls.Add(this.vGLN);
            this.vGroupBoxMult.Controls.Add(this.vAffiliation);
            this.vGroupBoxMult.Controls.Add(this.avComboBoxEnum1);
            this.vGroupBoxMult.Controls.Add(this.vLabel4);
            this.vGroupBoxMult.Controls.Add(this.vBCP);
            this.vGroupBoxMult.Controls.Add(this.vLabel3);
            this.vGroupBoxMult.Controls.Add(this.schemaTextBoxLibPaiement);
            this.vGroupBoxMult.Controls.Add(this.vLabel2);
            this.vGroupBoxMult.Controls.Add(this.vFranco);
            this.vGroupBoxMult.Controls.Add(this.vLabel1);
            this.vGroupBoxMult.Controls.Add(this.vLabelMarqueDef);
            this.vGroupBoxMult.Controls.Add(this.avRechFileMarqueDef);
            this.vGroupBoxMult.Controls.Add(this.vLabelCodeClient);
            this.vGroupBoxMult.Controls.Add(this.vTextBoxCodeClient);
            this.vGroupBoxMult.Controls.Add(this.vNumericUpDownMult);
            this.vGroupBoxMult.Controls.Add(this.vLabelCodeCompta);
            this.vGroupBoxMult.Controls.Add(this.vTextBoxCodeCompta);
            this.vGroupBoxMult.Controls.Add(this.vLabelMult);
            this.vGroupBoxMult.Location = new System.Drawing.Point(0, 199);
            this.vGroupBoxMult.Name = "vGroupBoxMult";
            this.vGroupBoxMult.Size = new System.Drawing.Size(668, 182);
            this.vGroupBoxMult.TabIndex = 2;
            this.vGroupBoxMult.TabStop = false;
            this.vGroupBoxMult.Text = "Informations complémentaires";
            // vLabel6
            this.vLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vLabel6.AutoSize = true;
            this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(160, 136);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(28, 13);
            this.vLabel6.TabIndex = 21;
            this.vLabel6.Text = "Siret";
            // vSiret
            this.vSiret.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vSiret.Champs = "siret";
            this.vSiret.FileSchema = this.TableSchema;
            this.vSiret.ForceColor = false;
            this.vSiret.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vSiret.Location = new System.Drawing.Point(162, 156);
            this.vSiret.Name = "vSiret";
            this.vSiret.Size = new System.Drawing.Size(143, 20);
            this.vSiret.SupportTransparency = false;
            this.vSiret.TabIndex = 20;
            this.vSiret.TextInterieur = "";
            this.vSiret.TextChanged += new System.EventHandler(this.vSiret_TextChanged);
            // vLabel5
            this.vLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vLabel5.AutoSize = true;
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(8, 136);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(29, 13);
            this.vLabel5.TabIndex = 19;
            this.vLabel5.Text = "GLN";
            // vGLN
            this.vGLN.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vGLN.Champs = "gln";
            this.vGLN.FileSchema = this.TableSchema;
            this.vGLN.ForceColor = false;
            this.vGLN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vGLN.Location = new System.Drawing.Point(10, 156);
            this.vGLN.Name = "vGLN";
            this.vGLN.Size = new System.Drawing.Size(143, 20);
            this.vGLN.SupportTransparency = false;
            this.vGLN.TabIndex = 18;
            this.vGLN.TextInterieur = "";
            this.vGLN.TextChanged += new System.EventHandler(this.vGLN_TextChanged);
            // vAffiliation
            this.vAffiliation.AutoSize = true;
            this.vAffiliation.ImageFromIconPack = null;
            this.vAffiliation.Location = new System.Drawing.Point(9, 114);
            this.vAffiliation.Name = "vAffiliation";
            this.vAffiliation.Size = new System.Drawing.Size(68, 17);
            this.vAffiliation.TabIndex = 17;
            this.vAffiliation.Text = "Affiliation";
            this.vToolTip.SetToolTip(this.vAffiliation, "Les magasins sont affiliés à ce fournisseur. Les PA seront saisis à Zéro ");
            this.vAffiliation.UseVisualStyleBackColor = false;
            this.vAffiliation.CheckedChanged += new System.EventHandler(this.vAffiliation_CheckedChanged);
            // avComboBoxEnum1
            this.avComboBoxEnum1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.avComboBoxEnum1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.avComboBoxEnum1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.avComboBoxEnum1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.avComboBoxEnum1.Enumeration = "";
            this.avComboBoxEnum1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnum1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnum1.FormattingEnabled = true;
            this.avComboBoxEnum1.Location = new System.Drawing.Point(274, 112);
            this.avComboBoxEnum1.Name = "avComboBoxEnum1";
            this.avComboBoxEnum1.Size = new System.Drawing.Size(388, 21);
            this.avComboBoxEnum1.TabIndex = 16;
            this.avComboBoxEnum1.SelectedIndexChanged += new System.EventHandler(this.avComboBoxEnum1_SelectedIndexChanged);
            // vLabel4
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(122, 113);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(138, 21);
            this.vLabel4.TabIndex = 15;
            this.vLabel4.Text = "&Gestion des défectueux";
            this.vLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // vBCP
            this.vBCP.BackColor = System.Drawing.SystemColors.Control;
            this.vBCP.DefaultUID = "";
            this.vBCP.Location = new System.Drawing.Point(441, 38);
            this.vBCP.Name = "vBCP";
            this.vBCP.SelectedUID = "";
            this.vBCP.Size = new System.Drawing.Size(221, 23);
            this.vBCP.TabIndex = 14;
            // vLabel3
            this.vLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel3.AutoSize = true;
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(271, 70);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(98, 13);
            this.vLabel3.TabIndex = 12;
            this.vLabel3.Text = "Libellé de paiement";
            // schemaTextBoxLibPaiement
            this.schemaTextBoxLibPaiement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schemaTextBoxLibPaiement.Champs = "paiment_lib";
            this.schemaTextBoxLibPaiement.FileSchema = this.TableSchema;
            this.schemaTextBoxLibPaiement.ForceColor = false;
            this.schemaTextBoxLibPaiement.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schemaTextBoxLibPaiement.Location = new System.Drawing.Point(274, 87);
            this.schemaTextBoxLibPaiement.Name = "schemaTextBoxLibPaiement";
            this.schemaTextBoxLibPaiement.Size = new System.Drawing.Size(388, 20);
            this.schemaTextBoxLibPaiement.SupportTransparency = false;
            this.schemaTextBoxLibPaiement.TabIndex = 13;
            this.schemaTextBoxLibPaiement.TextInterieur = "";
            this.schemaTextBoxLibPaiement.TextChanged += new System.EventHandler(this.schemaTextBoxLibPaiement_TextChanged);
            // vLabel2
            this.vLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel2.AutoSize = true;
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(438, 23);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(164, 13);
            this.vLabel2.TabIndex = 11;
            this.vLabel2.Text = "Bon de commande personnalisé :";
            // vFranco
            this.vFranco.BackColor = System.Drawing.SystemColors.Window;
            this.vFranco.Champs = "franco";
            this.vFranco.FileSchema = this.TableSchema;
            this.vFranco.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vFranco.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.vFranco.Location = new System.Drawing.Point(9, 86);
            this.vFranco.Name = "vFranco";
            this.vFranco.Size = new System.Drawing.Size(110, 21);
            this.vFranco.TabIndex = 7;
            this.vFranco.DataChanged += new System.EventHandler(this.vFranco_DataChanged);
            // vLabel1
            this.vLabel1.AutoSize = true;
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 70);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(76, 13);
            this.vLabel1.TabIndex = 6;
            this.vLabel1.Text = "&Franco de port";
            // vLabelMarqueDef
            this.vLabelMarqueDef.AutoSize = true;
            this.vLabelMarqueDef.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelMarqueDef.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelMarqueDef.Location = new System.Drawing.Point(122, 70);
            this.vLabelMarqueDef.Name = "vLabelMarqueDef";
            this.vLabelMarqueDef.Size = new System.Drawing.Size(94, 13);
            this.vLabelMarqueDef.TabIndex = 8;
            this.vLabelMarqueDef.Text = "Mar&que par défaut";
            // avRechFileMarqueDef
            this.avRechFileMarqueDef.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFileMarqueDef.Enabled = false;
            this.avRechFileMarqueDef.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFileMarqueDef.IgnoreRef = "";
            this.avRechFileMarqueDef.Location = new System.Drawing.Point(125, 86);
            this.avRechFileMarqueDef.MaxLength = 32767;
            this.avRechFileMarqueDef.Name = "avRechFileMarqueDef";
            this.avRechFileMarqueDef.Size = new System.Drawing.Size(143, 23);
            this.avRechFileMarqueDef.TabIndex = 9;
            this.avRechFileMarqueDef.TableToUse = AvTextBox.AvRechFile.table.marque;
            // vLabelCodeClient
            this.vLabelCodeClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabelCodeClient.AutoSize = true;
            this.vLabelCodeClient.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCodeClient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCodeClient.Location = new System.Drawing.Point(271, 23);
            this.vLabelCodeClient.Name = "vLabelCodeClient";
            this.vLabelCodeClient.Size = new System.Drawing.Size(60, 13);
            this.vLabelCodeClient.TabIndex = 4;
            this.vLabelCodeClient.Text = "Code cl&ient";
            // vTextBoxCodeClient
            this.vTextBoxCodeClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxCodeClient.Champs = "code_client";
            this.vTextBoxCodeClient.FileSchema = this.TableSchema;
            this.vTextBoxCodeClient.ForceColor = false;
            this.vTextBoxCodeClient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxCodeClient.Location = new System.Drawing.Point(274, 40);
            this.vTextBoxCodeClient.Name = "vTextBoxCodeClient";
            this.vTextBoxCodeClient.Size = new System.Drawing.Size(154, 20);
            this.vTextBoxCodeClient.SupportTransparency = false;
            this.vTextBoxCodeClient.TabIndex = 5;
            this.vTextBoxCodeClient.TextInterieur = "";
            this.vTextBoxCodeClient.TextChanged += new System.EventHandler(this.vTextBoxCodeClient_TextChanged);
            // vNumericUpDownMult
            this.vNumericUpDownMult.BackColor = System.Drawing.SystemColors.Window;
            this.vNumericUpDownMult.Champs = "mult";
            this.vNumericUpDownMult.FileSchema = this.TableSchema;
            this.vNumericUpDownMult.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumericUpDownMult.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.vNumericUpDownMult.Location = new System.Drawing.Point(9, 39);
            this.vNumericUpDownMult.Name = "vNumericUpDownMult";
            this.vNumericUpDownMult.Size = new System.Drawing.Size(110, 21);
            this.vNumericUpDownMult.TabIndex = 1;
            // vLabelCodeCompta
            this.vLabelCodeCompta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vLabelCodeCompta.AutoSize = true;
            this.vLabelCodeCompta.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCodeCompta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCodeCompta.Location = new System.Drawing.Point(122, 23);
            this.vLabelCodeCompta.Name = "vLabelCodeCompta";
            this.vLabelCodeCompta.Size = new System.Drawing.Size(70, 13);
            this.vLabelCodeCompta.TabIndex = 2;
            this.vLabelCodeCompta.Text = "Code com&pta";
            // vTextBoxCodeCompta
            this.vTextBoxCodeCompta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vTextBoxCodeCompta.Champs = "code_compta";
            this.vTextBoxCodeCompta.FileSchema = this.TableSchema;
            this.vTextBoxCodeCompta.ForceColor = false;
            this.vTextBoxCodeCompta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTextBoxCodeCompta.Location = new System.Drawing.Point(125, 40);
            this.vTextBoxCodeCompta.Name = "vTextBoxCodeCompta";
            this.vTextBoxCodeCompta.Size = new System.Drawing.Size(143, 20);
            this.vTextBoxCodeCompta.SupportTransparency = false;
            this.vTextBoxCodeCompta.TabIndex = 3;
            this.vTextBoxCodeCompta.TextInterieur = "";
            this.vTextBoxCodeCompta.TextChanged += new System.EventHandler(this.vTextBoxCodeCompta_TextChanged);
            // vLabelMult
            this.vLabelMult.AutoSize = true;
            this.vLabelMult.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelMult.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelMult.Location = new System.Drawing.Point(6, 23);
            this.vLabelMult.Name = "vLabelMult";
            this.vLabelMult.Size = new System.Drawing.Size(97, 13);
            this.vLabelMult.TabIndex = 0;
            this.vLabelMult.Text = "&Multiplicateur usuel";
            // vTabFormConteneur
            this.vTabFormConteneur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vTabFormConteneur.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vTabFormConteneur.Location = new System.Drawing.Point(0, 387);
            this.vTabFormConteneur.Name = "vTabFormConteneur";
            this.vTabFormConteneur.SelectedIndex = 0;
            this.vTabFormConteneur.Size = new System.Drawing.Size(668, 215);
            this.vTabFormConteneur.TabIndex = 3;
            // vGroupMain
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.avPays1);
            this.vGroupMain.Controls.Add(this.vLabelPays);
            this.vGroupMain.Controls.Add(this.vTextBoxVille);
            this.vGroupMain.Controls.Add(this.vTextBoxCP);
            this.vGroupMain.Controls.Add(this.vTextBoxAdr3);
            this.vGroupMain.Controls.Add(this.vTextBoxAdr2);
            this.vGroupMain.Controls.Add(this.vTextBoxAdr1);
            this.vGroupMain.Controls.Add(this.vLabelVille);
            this.vGroupMain.Controls.Add(this.vLabelCP);
            this.vGroupMain.Controls.Add(this.vLabelAdresse);
            this.vGroupMain.Controls.Add(this.vTextBoxRaisonSociale);
            this.vGroupMain.Controls.Add(this.vLabelEnseigne);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(331, 193);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Coordonnées du fournisseur";
            // avPays1
            this.avPays1.BackColor = System.Drawing.SystemColors.Control;
            this.avPays1.FormSize = new System.Drawing.Size(0, 0);
            this.avPays1.IgnoreRef = "";
            this.avPays1.Location = new System.Drawing.Point(84, 161);
            this.avPays1.MaxLength = 32767;
            this.avPays1.Name = "avPays1";
            this.avPays1.Size = new System.Drawing.Size(241, 23);
            this.avPays1.TabIndex = 11;
            this.avPays1.TableToUse = AvTextBox.AvRechFile.table.pays;
            // vCheckBoxAsso
            this.vCheckBoxAsso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vCheckBoxAsso.AutoSize = true;
            this.vCheckBoxAsso.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxAsso.Checked = true;
            this.vCheckBoxAsso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBoxAsso.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vCheckBoxAsso.ImageFromIconPack = null;
            this.vCheckBoxAsso.Location = new System.Drawing.Point(0, 608);
            this.vCheckBoxAsso.Name = "vCheckBoxAsso";
            this.vCheckBoxAsso.Size = new System.Drawing.Size(229, 17);
            this.vCheckBoxAsso.TabIndex = 4;
            this.vCheckBoxAsso.Text = "Créer a&utomatiquement la marque associée";
            this.vCheckBoxAsso.UseVisualStyleBackColor = false;
            this.vCheckBoxAsso.DataChanged += new System.EventHandler(this.vCheckBoxAsso_DataChanged);
            // schemaCoefPa
            this.schemaCoefPa.BackColor = System.Drawing.SystemColors.Window;
            this.schemaCoefPa.Champs = "mult";
            this.schemaCoefPa.FileSchema = this.TableSchema;
            this.schemaCoefPa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schemaCoefPa.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.schemaCoefPa.Location = new System.Drawing.Point(525, 155);
            this.schemaCoefPa.Name = "schemaCoefPa";
            this.schemaCoefPa.Size = new System.Drawing.Size(137, 21);
            this.schemaCoefPa.TabIndex = 22;
            this.schemaCoefPa.ValueChanged += new System.EventHandler(this.schemaCoefPa_ValueChanged);
            // vLabel7
            this.vLabel7.AutoSize = true;
            this.vLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel7.Location = new System.Drawing.Point(522, 136);
            this.vLabel7.Name = "vLabel7";
            this.vLabel7.Size = new System.Drawing.Size(140, 13);
            this.vLabel7.TabIndex = 23;
            this.vLabel7.Text = "&Coef PA (pour le Showroom)";
            // ParamFournisseursModif
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vCheckBoxAsso);
            this.Controls.Add(this.vGroupMain);
            this.Controls.Add(this.vGroupBoxTels);
            this.Controls.Add(this.vGroupBoxMult);
            this.Controls.Add(this.vTabFormConteneur);
            this.MinimumSize = new System.Drawing.Size(668, 450);
            this.Name = "ParamFournisseursModif";
            this.Size = new System.Drawing.Size(668, 625);
            this.vGroupBoxTels.ResumeLayout(false);
            this.vGroupBoxTels.PerformLayout();
            this.vGroupBoxMult.ResumeLayout(false);
            this.vGroupBoxMult.PerformLayout();
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
