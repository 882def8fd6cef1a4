/*
 * Edits one client record: it builds the form's controls, copies values from a
 * piu_Clients.MetierClient into them, validates them, copies them back and saves. The shared state
 * is _MetierClient, created in CreationMetier or loaded in ModificationMetier. DataLoaded or
 * OnOpeningCreation fill the controls from it, CheckData validates through it and checks a changed
 * intra-community VAT number, PrepareData writes the controls back into it, and WritingData saves
 * it. Before saving a new client, WritingData can stop to let the user pick an existing duplicate
 * or ask for a rights override. Per-user boolean parameters enable or disable groups of fields,
 * and SetBrowseContext supplies the barcode, card type and optional password used when creating.
 */
namespace Clients
{
    using AvForm;
    using AvForm.FormFlottante;
    using AvTextBox;
    using Browse;
    using Clients.Carte;
    using Clients.TabForms;
    using DesignProgress;
    using ImpressionDirect;
    using IOLicence;
    using LienSGBDM;
    using LienSGBDM.UIs;
    using Listes;
    using LoadResources;
    using logger;
    using piu_GestionStock;
    using piu_GestionStock.Metier.BaseSetup;
    using RepCommon;
    using RepGestionBase;
    using RepGestionSQL;
    using RepMetier;
    using RepMetier.MsgLog;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using TemplateObjet;
    using TemplateObjet.API;
    using TemplateRecord;
    using VegaControl;
    using Replicateur = LienSGBDM.SGBDM.Replicateur;

    /// <summary>
    /// Form for creating or modifying a client. Its schema-bound controls use one of three sources:
    /// TableSchema on table "membre", SchemaAdresses on "adresses", or fileCode on "code". Each
    /// control's Champs names its column.
    /// </summary>
    public class ClientsModif : RecordMetier
    {
        /// <summary>
        /// Business object shared by every load, check, prepare and write step, and by the dialog
        /// callbacks in WritingData. It is replaced whenever CreationMetier or ModificationMetier
        /// runs.
        /// </summary>
        internal piu_Clients.MetierClient _MetierClient;
        /// <summary>
        /// Tab container. It is told of the current record through PublishContextChanged, and it
        /// copies its own controls back through ReturnControls in PrepareData.
        /// </summary>
        private ConteneurTabForm vTabFormConteneur;
        /// <summary>
        /// Message id passed to VCtrlHotSpot by the day and year range handlers.
        /// </summary>
        public const int MsgError = 150994952;
        private SchemaTextBox vTextBoxPrenom;
        private VLabel vLabelPrenom;
        private SchemaTextBox vTextBoxNom;
        private VLabel vLabelNom;
        private VLabel vLabelIdent;
        private VLabel vLabelPays;
        private SchemaTextBox vTextBoxAdr3;
        private SchemaTextBox vTextBoxAdr2;
        private SchemaTextBox vTextBoxAdr1;
        private VLabel vLabelCP;
        private VLabel vLabelAdresse;
        private VGroupBox vGroupBoxInfosComp;
        private VLabel vLabelTel;
        private VLabel vLabelTel2;
        private VLabel vLabelNee;
        private SchemaNumericUpDown vNumericUpDownCrit3;
        private VLabel vLabelEvt1;
        private VLabel vLabelEvt2;
        private VRadioButton vRadioButtonFemme;
        private VRadioButton vRadioButtonInconnu;
        private VRadioButton vRadioButtonHomme;
        private VGroupBox vGroupBoxCoordTel;
        private SchemaTextBox vTextBoxEMail;
        private VLabel vLabelEMail;
        private VLabel vLabelAge;
        private VLabel vLabelTel3;
        private VGroupBox vGroupBoxCoord;
        private VGroupBox vGroupBoxSexe;
        private VLabel vLabelMagasin;
        private SchemaTextBox vTextBoxCodeClient;
        private VLabel vLabelCodeClient;
        private VLabel vLabelDateCrea;
        private AvRechFile avRechercheMagasin;
        private System.ComponentModel.IContainer components;
        private VButton vButtonCheckNames;
        private AvRechFile avPays1;
        private SchemaNumericUpDown vNumericUpDownAA3;
        private SchemaNumericUpDown vNumericUpDownJJ3;
        private SchemaNumericUpDown vNumericUpDownAA2;
        private SchemaNumericUpDown vNumericUpDownJJ2;
        private SchemaNumericUpDown vNumericUpDownAA1;
        private SchemaNumericUpDown vNumericUpDownJJ1;
        private SchemaNumericUpDown vNumericUpDownCrit1;
        private SchemaNumericUpDown vNumericUpDownCrit2;
        private VLabel vLabelFax;
        private FileSchema TableSchemaFamilleClient;
        private AvDate avDateCrea;
        /// <summary>
        /// Age display. It is not bound to a column: it is filled from GetAge on load and
        /// recomputed from the birth date fields, and PrepareData never writes it back.
        /// </summary>
        private VNumericUpDown vNumericUpDownAge;
        private VTabPage vTabPage1;
        private AvComboMonth avComboMonthMM1;
        private AvComboMonth avComboMonthMM2;
        private AvComboMonth avComboMonthMM3;
        private VLabel vLabelTypeClient;
        private AvComboBoxEnum vCombTypeClient;
        private VGroupBox vGroupMain;
        private VLabel vLabelCrit3;
        private VLabel vLabelCrit2;
        private VLabel vLabelCrit1;
        /// <summary>
        /// Checked means TypeCompte.Client and unchecked means TypeCompte.Membre when PrepareData
        /// runs. It is internal, so other classes in the assembly can read it.
        /// </summary>
        internal VCheckBox vCheckCompte;
        private VGroupBox vGroupeCarte;
        private AvRechFile avRechFileCarte;
        private FileSchema SchemaAdresses;
        private VSplitContainer vSplitContainer1;
        private AvPhone avPhoneFax;
        private AvPhone avPhoneTelPortable;
        private AvPhone avPhoneTelBureau;
        private AvPhone avPhoneTelAutre;
        private FileSchema fileCode;
        private BrowseColumnHeader browseColumnHeaderCP;
        private BrowseColumnHeader browseColumnHeaderVille;
        private FileSchema fileCode_Postal;
        private BrowseColumnHeader browseColumnHeaderVil;
        private BrowseColumnHeader browseColumnHeaderCode;
        private BrowseColumnHeader browseColumnHeaderCPCP;
        private BrowseColumnHeader browseColumnHeaderCPVille;
        private BrowseColumnHeader browseColumnHeaderVilleCP;
        private BrowseColumnHeader browseColumnHeaderVilleVille;
        private BrowseColumnHeader browseColumnHeaderCPVilleCP;
        private BrowseColumnHeader browseColumnHeaderCPVilleVille;
        /// <summary>
        /// Starting debit balance. It may be negative (Negatif is set), and it is enabled by a user
        /// right and then by a user parameter.
        /// </summary>
        private SchemaNumericUpDown vCompte;
        private VLabel vLabel1;
        private SchemaTextBox schemaRaison;
        private VLabel vLabel2;
        private VLabel vLabel5;
        private VLabel vLabel4;
        private VLabel vLabel3;
        private SchemaTextBox schematva_intra;
        private SchemaTextBox schemaSIRET;
        private SchemaTextBox schemacode_naf;
        private BrowseCliDiffusion browseCliDiffusion1;
        /// <summary>
        /// Title combo. Its items come from the "ParamsIdentDefaut" parameter, and leaving it
        /// during creation sets the sex radio buttons.
        /// </summary>
        private VComboBox vTextBoxIdent;
        private AvVille avVille1;
        private VSplitContainer vSplitContainer2;
        private VSplitContainer vSplitContainer3;
        private SchemaTextBox schrcs;
        private VLabel vLabel6;

        /// <summary>
        /// Sets up the controls, then applies user settings and rights. The later EnableParametre
        /// calls run after the rights check, so they decide the final Enabled state of the fields
        /// they list.
        /// </summary>
        public ClientsModif()
        {
            this.InitializeComponent();
            // Creation date and client code start read-only. SetBrowseContext can re-enable the
            // code field for manual barcode entry.
            this.avDateCrea.Enabled = false;
            this.vTextBoxCodeClient.Enabled = false;
            this.vLabelEvt1.Text = Parametre.CurrentUser.Params.LocalComportement.EvtClient1;
            this.vLabelEvt2.Text = Parametre.CurrentUser.Params.LocalComportement.EvtClient2;
            this.browseCliDiffusion1.AutoFocus = false;
            // Without a default loyalty card type or a default country, the form cannot open. The
            // constructor throws, and OnOpeningCreation and _No_Carte depend on both values.
            if (Parametre.CurrentUser.Params.LocalComportement.OptionClient.CarteDefaut == "")
            {
                throw new UEG_Exception(150994989, new object[] { LoadPack.Translate("la carte de fidèlité") });
            }
            if (Parametre.CurrentUser.Params.LocalComportement.PaysDefaut == "")
            {
                throw new UEG_Exception(150994989, new object[] { LoadPack.Translate("le pays") });
            }
            // This right-based setting is overwritten further down by the
            // "AutorisationRGPDCompteDépart" parameter.
            this.vCompte.Enabled = Replicateur.CurrentRights.ContainsAll(new CSTRights[] { CSTRights.Clients_ChangerClientDepart });
            // Splits the allowed titles on any of '|', ';' or ','. For example, "M.; Mme|Mlle"
            // gives "M.", "Mme" and "Mlle" after trimming. Empty segments stay as empty items.
            string[] strArray = Parametre.CurrentUser.Params.GetString("ParamsIdentDefaut").Split(new char[] { '|', ';', ',' });
            for (int i = 0; i < strArray.Length; i++)
            {
                strArray[i] = strArray[i].Trim();
            }
            this.vTextBoxIdent.Items.AddRange(strArray);
            // Without the free-entry parameter, the combo accepts only values from the list.
            if (!Parametre.CurrentUser.Params.GetBool("ParamsIdentLibre"))
            {
                this.vTextBoxIdent.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            // Each call turns a field's label and inputs on or off together, from one boolean user
            // parameter.
            EnableParametre("AutorisationRGPDEmail", new Control[] { this.vLabelEMail, this.vTextBoxEMail });
            EnableParametre("AutorisationRGPDRaisonSociale", new Control[] { this.vLabel2, this.schemaRaison, this.vLabel5, this.schematva_intra });
            EnableParametre("AutorisationRGPDAdresse", new Control[] { this.vLabelAdresse, this.vTextBoxAdr1, this.vTextBoxAdr2, this.vTextBoxAdr3 });
            EnableParametre("AutorisationRGPDCPVille", new Control[] { this.vLabelCP, this.avVille1 });
            EnableParametre("AutorisationRGPDPays", new Control[] { this.vLabelPays, this.avPays1 });
            EnableParametre("AutorisationRGPDTelPortable", new Control[] { this.vLabelTel2, this.avPhoneTelPortable });
            EnableParametre("AutorisationRGPDTelfixe", new Control[] { this.vLabelTel, this.avPhoneTelBureau });
            EnableParametre("AutorisationRGPDTelautre", new Control[] { this.vLabelTel3, this.avPhoneTelAutre });
            EnableParametre("AutorisationRGPDfax", new Control[] { this.vLabelFax, this.avPhoneFax });
            EnableParametre("AutorisationRGPDNAF", new Control[] { this.vLabel3, this.schemacode_naf });
            EnableParametre("AutorisationRGPDSiret", new Control[] { this.vLabel4, this.schemaSIRET });
            EnableParametre("AutorisationRGPDRCS", new Control[] { this.vLabel6, this.schrcs });
            EnableParametre("AutorisationRGPDAnniversaire", new Control[] { this.vLabelNee, this.vLabelAge, this.vNumericUpDownJJ1, this.vNumericUpDownAge, this.avComboMonthMM1, this.vNumericUpDownAA1 });
            EnableParametre("AutorisationRGPDEvènement1", new Control[] { this.vLabelEvt1, this.vNumericUpDownJJ2, this.avComboMonthMM2, this.vNumericUpDownAA2 });
            EnableParametre("AutorisationRGPDEvènement2", new Control[] { this.vLabelEvt2, this.vNumericUpDownJJ3, this.avComboMonthMM3, this.vNumericUpDownAA3 });
            // Overrides the enabling of vCompte done from the Clients_ChangerClientDepart right
            // above.
            EnableParametre("AutorisationRGPDCompteDépart", new Control[] { this.vLabel1, this.vCompte });
            EnableParametre("AutorisationRGPDCritere1", new Control[] { this.vLabelCrit1, this.vNumericUpDownCrit1 });
            EnableParametre("AutorisationRGPDCritere2", new Control[] { this.vLabelCrit2, this.vNumericUpDownCrit2 });
            EnableParametre("AutorisationRGPDCritere3", new Control[] { this.vLabelCrit3, this.vNumericUpDownCrit3 });
            EnableParametre("AutorisationRGPDCompteMembre", new Control[] { this.vCheckCompte });
            EnableParametre("AutorisationRGPDSex", new Control[] { this.vGroupBoxSexe });
            EnableParametre("AutorisationRGPDMagasin", new Control[] { this.vLabelMagasin, this.avRechercheMagasin });
            EnableParametre("AutorisationRGPDTypeClient", new Control[] { this.vLabelTypeClient, this.vCombTypeClient });
            // DataLoaded later disables this group on every load, whatever this parameter says.
            EnableParametre("AutorisationRGPDTypeCarte", new Control[] { this.vGroupeCarte });
        }

        /// <summary>
        /// Builds an empty client for a new record and keeps it in _MetierClient, so later steps
        /// work on the same object.
        /// </summary>
        protected override RepMetier.CMetier CreationMetier()
        {
            this._MetierClient = piu_Clients.MetierClient.CreateClient(new ContexteFrontEnd(new ProgressTraitment()));
            this._MetierClient.ForceInsertionImport = false;
            return this._MetierClient;
        }

        /// <summary>
        /// Copies every stored value of an existing client into the controls. PrepareData mirrors
        /// each pairing, so a change here needs the matching change there.
        /// </summary>
        protected override void DataLoaded(object LoadedData)
        {
            this.vTabFormConteneur.PublishContextChanged(this);
            this.vTextBoxIdent.Text = this._MetierClient.GetMembreIdent();
            this.vTextBoxNom.Text = this._MetierClient.GetMembreNom();
            this.vTextBoxPrenom.Text = this._MetierClient.GetMembrePrenom();
            // Membre tel2 is shown as the fixed phone and tel1 as the mobile. The address tel1
            // goes to avPhoneTelAutre.
            this.avPhoneTelBureau.Number = this._MetierClient.GetMembreTel2();
            this.avPhoneTelPortable.Number = this._MetierClient.GetMembreTel1();
            this.vTextBoxEMail.Text = this._MetierClient.GetMembreMail();
            this.vNumericUpDownJJ1.Value = this._MetierClient.GetMembreJJ1();
            this.vNumericUpDownJJ2.Value = this._MetierClient.GetMembreJJ2();
            this.vNumericUpDownJJ3.Value = this._MetierClient.GetMembreJJ3();
            this.avComboMonthMM1.Value = this._MetierClient.GetMembreMM1();
            this.avComboMonthMM2.Value = this._MetierClient.GetMembreMM2();
            this.avComboMonthMM3.Value = this._MetierClient.GetMembreMM3();
            this.vNumericUpDownAA1.Value = this._MetierClient.GetMembreAA1();
            this.vNumericUpDownAA2.Value = this._MetierClient.GetMembreAA2();
            this.vNumericUpDownAA3.Value = this._MetierClient.GetMembreAA3();
            this.vNumericUpDownCrit1.Value = this._MetierClient.GetMembreCrit1();
            this.vNumericUpDownCrit2.Value = this._MetierClient.GetMembreCrit2();
            this.vNumericUpDownCrit3.Value = this._MetierClient.GetMembreCrit3();
            this.vTextBoxAdr1.Text = this._MetierClient.GetAdressesAdresse1();
            this.vTextBoxAdr2.Text = this._MetierClient.GetAdressesAdresse2();
            this.vTextBoxAdr3.Text = this._MetierClient.GetAdressesAdresse3();
            this.schemaRaison.Text = this._MetierClient.GetMembreRaisonSocial();
            this.schemacode_naf.Text = this._MetierClient.GetMembreNAF();
            this.schemaSIRET.Text = this._MetierClient.GetMembreSIRET();
            this.schematva_intra.Text = this._MetierClient.GetMembreTVAIntra();
            // Remembers the loaded VAT number, so CheckData verifies it only after the user
            // changes it.
            this.oldtvacode = this._MetierClient.GetMembreTVAIntra();
            this.schrcs.Text = this._MetierClient.RCS;
            this.avVille1.CodePostal = this._MetierClient.GetAdressesCodePostal();
            this.avVille1.Ville = this._MetierClient.GetAdressesVille();
            this.avPhoneTelAutre.Number = this._MetierClient.GetAdressesTel1();
            this.avPhoneFax.Number = this._MetierClient.GetAdressesFax();
            this.avDateCrea.Date = this._MetierClient.GetFamilleClientDateCreate();
            // The country is set first, then the city control is initialised with the same country
            // number.
            this.avPays1.NextGenChoix = new long?(this._MetierClient.GetAdressesNoPays());
            this.avVille1.Init(new long?(this._MetierClient.GetAdressesNoPays()));
            // Shows stores without filtering, so a store outside the usual filter can still be
            // displayed. OnOpeningCreation turns the filter back on.
            this.avRechercheMagasin.AucunFiltre = true;
            this.avRechercheMagasin.NextGenChoix = new long?(this._MetierClient.GetFamilleClientNoMagasin());
            this.vCombTypeClient.SelectedItem = this._MetierClient.GetFamilleClientTypeClient();
            this.vCheckCompte.Checked = this._MetierClient.GetFamilleClientTypeCompte() == TypeCompte.Client;
            // With no stored starting balance, the control keeps whatever value it already had.
            if (this._MetierClient.GetCompteDepart().HasValue)
            {
                this.vCompte.Value = this._MetierClient.GetCompteDepart().Value;
            }
            // Any stored value other than Homme or Femme checks the "Inconnu" button.
            switch (this._MetierClient.GetMembreSexe())
            {
                case Sexe.Homme:
                    this.vRadioButtonHomme.Checked = true;
                    break;

                case Sexe.Femme:
                    this.vRadioButtonFemme.Checked = true;
                    break;

                default:
                    this.vRadioButtonInconnu.Checked = true;
                    break;
            }
            this.vNumericUpDownAge.ValueInt = this._MetierClient.GetAge();
            // The card-type group is always disabled when an existing client is loaded.
            this.vGroupeCarte.Enabled = false;
            // Users logged in with a seller token cannot change the linked store.
            if (Replicateur.CurrentUser.ProfilToken == TokenKind.VendeurToken)
            {
                this.avRechercheMagasin.Enabled = false;
            }
            // _No_Carte holds the default card type unless SetBrowseContext replaced it.
            this.avRechFileCarte.Choix = this._No_Carte;
            this.avRechFileCarte.Enabled = Replicateur.CurrentRights.ContainsAll(new CSTRights[] { CSTRights.Clients_ChangerCarteClient });
        }

        /// <summary>
        /// Reads one boolean user parameter and gives every listed control that same Enabled value.
        /// With no controls passed, it only reads the parameter.
        /// </summary>
        public static void EnableParametre(string parametreName, params Control[] controls)
        {
            bool flag = Parametre.CurrentUser.Params.GetBool(parametreName);
            foreach (Control control in controls)
            {
                control.Enabled = flag;
            }
        }

        /// <summary>
        /// Builds the control tree, sets layout, and binds controls to columns through Champs and
        /// FileSchema. vTextBoxEMail has no binding and is filled by hand in DataLoaded and
        /// PrepareData. It also wires the handlers for the day, year and month fields, the sex
        /// buttons, the account box, the company name, the title combo, the country lookup, the
        /// name-check button and Resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vTabFormConteneur = new AvForm.FormFlottante.ConteneurTabForm();
            this.vTabPage1 = new VegaControl.VTabPage();
            this.browseCliDiffusion1 = new Clients.TabForms.BrowseCliDiffusion();
            this.vLabelCrit3 = new VegaControl.VLabel();
            this.vCompte = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelCrit2 = new VegaControl.VLabel();
            this.vLabel1 = new VegaControl.VLabel();
            this.vLabelCrit1 = new VegaControl.VLabel();
            this.vNumericUpDownCrit3 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vGroupeCarte = new VegaControl.VGroupBox();
            this.avRechFileCarte = new AvTextBox.AvRechFile();
            this.vNumericUpDownCrit2 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vNumericUpDownCrit1 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vCheckCompte = new VegaControl.VCheckBox();
            this.vGroupBoxInfosComp = new VegaControl.VGroupBox();
            this.avComboMonthMM3 = new AvTextBox.AvComboMonth();
            this.avComboMonthMM2 = new AvTextBox.AvComboMonth();
            this.avComboMonthMM1 = new AvTextBox.AvComboMonth();
            this.vNumericUpDownAge = new VegaControl.VNumericUpDown();
            this.vNumericUpDownAA1 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelEvt1 = new VegaControl.VLabel();
            this.vNumericUpDownJJ1 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vNumericUpDownAA3 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelAge = new VegaControl.VLabel();
            this.vLabelNee = new VegaControl.VLabel();
            this.vLabelEvt2 = new VegaControl.VLabel();
            this.vNumericUpDownJJ2 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vNumericUpDownAA2 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vNumericUpDownJJ3 = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vGroupBoxSexe = new VegaControl.VGroupBox();
            this.vRadioButtonFemme = new VegaControl.VRadioButton();
            this.vRadioButtonInconnu = new VegaControl.VRadioButton();
            this.vRadioButtonHomme = new VegaControl.VRadioButton();
            this.vTextBoxPrenom = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelPrenom = new VegaControl.VLabel();
            this.vTextBoxNom = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelNom = new VegaControl.VLabel();
            this.vLabelIdent = new VegaControl.VLabel();
            this.vLabelPays = new VegaControl.VLabel();
            this.SchemaAdresses = new LienSGBDM.UIs.FileSchema(this.components);
            this.TableSchemaFamilleClient = new LienSGBDM.UIs.FileSchema(this.components);
            this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelCP = new VegaControl.VLabel();
            this.vLabelAdresse = new VegaControl.VLabel();
            this.vLabelTel2 = new VegaControl.VLabel();
            this.vLabelTel = new VegaControl.VLabel();
            this.vGroupBoxCoordTel = new VegaControl.VGroupBox();
            this.vSplitContainer2 = new VegaControl.VSplitContainer();
            this.avPhoneTelPortable = new AvTextBox.AvPhone();
            this.avPhoneTelBureau = new AvTextBox.AvPhone();
            this.avPhoneFax = new AvTextBox.AvPhone();
            this.vLabelTel3 = new VegaControl.VLabel();
            this.vLabelFax = new VegaControl.VLabel();
            this.avPhoneTelAutre = new AvTextBox.AvPhone();
            this.vTextBoxEMail = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelEMail = new VegaControl.VLabel();
            this.vGroupBoxCoord = new VegaControl.VGroupBox();
            this.avVille1 = new AvTextBox.AvVille();
            this.vTextBoxIdent = new VegaControl.VComboBox();
            this.schemaRaison = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel2 = new VegaControl.VLabel();
            this.avPays1 = new AvTextBox.AvRechFile();
            this.vButtonCheckNames = new VegaControl.VButton();
            this.fileCode_Postal = new LienSGBDM.UIs.FileSchema(this.components);
            this.browseColumnHeaderVil = new BrowseColumnHeader();
            this.browseColumnHeaderCode = new BrowseColumnHeader();
            this.browseColumnHeaderCP = new BrowseColumnHeader();
            this.browseColumnHeaderVille = new BrowseColumnHeader();
            this.vLabelMagasin = new VegaControl.VLabel();
            this.vTextBoxCodeClient = new LienSGBDM.UIs.SchemaTextBox();
            this.fileCode = new LienSGBDM.UIs.FileSchema(this.components);
            this.vLabelCodeClient = new VegaControl.VLabel();
            this.vLabelDateCrea = new VegaControl.VLabel();
            this.avDateCrea = new AvForm.AvDate();
            this.vLabelTypeClient = new VegaControl.VLabel();
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vCombTypeClient = new VegaControl.AvComboBoxEnum();
            this.avRechercheMagasin = new AvTextBox.AvRechFile();
            this.vSplitContainer1 = new VegaControl.VSplitContainer();
            this.vSplitContainer3 = new VegaControl.VSplitContainer();
            this.vLabel3 = new VegaControl.VLabel();
            this.schemaSIRET = new LienSGBDM.UIs.SchemaTextBox();
            this.schemacode_naf = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel4 = new VegaControl.VLabel();
            this.schrcs = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel6 = new VegaControl.VLabel();
            this.vLabel5 = new VegaControl.VLabel();
            this.schematva_intra = new LienSGBDM.UIs.SchemaTextBox();
            this.browseColumnHeaderCPVilleCP = new BrowseColumnHeader();
            this.browseColumnHeaderCPVilleVille = new BrowseColumnHeader();
            this.browseColumnHeaderCPCP = new BrowseColumnHeader();
            this.browseColumnHeaderCPVille = new BrowseColumnHeader();
            this.browseColumnHeaderVilleCP = new BrowseColumnHeader();
            this.browseColumnHeaderVilleVille = new BrowseColumnHeader();
            this.vTabFormConteneur.SuspendLayout();
            this.vTabPage1.SuspendLayout();
            this.vGroupeCarte.SuspendLayout();
            this.vGroupBoxInfosComp.SuspendLayout();
            this.vGroupBoxSexe.SuspendLayout();
            this.vGroupBoxCoordTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.vSplitContainer2).BeginInit();
            this.vSplitContainer2.Panel1.SuspendLayout();
            this.vSplitContainer2.Panel2.SuspendLayout();
            this.vSplitContainer2.SuspendLayout();
            this.vGroupBoxCoord.SuspendLayout();
            this.vGroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.vSplitContainer1).BeginInit();
            this.vSplitContainer1.Panel1.SuspendLayout();
            this.vSplitContainer1.Panel2.SuspendLayout();
            this.vSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.vSplitContainer3).BeginInit();
            this.vSplitContainer3.Panel1.SuspendLayout();
            this.vSplitContainer3.Panel2.SuspendLayout();
            this.vSplitContainer3.SuspendLayout();
            base.SuspendLayout();
            this.TableSchema.Table = "membre";
            this.vTabFormConteneur.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vTabFormConteneur.Controls.Add(this.vTabPage1);
            this.vTabFormConteneur.Location = new System.Drawing.Point(0, 0x16a);
            this.vTabFormConteneur.Margin = new System.Windows.Forms.Padding(4);
            this.vTabFormConteneur.Name = "vTabFormConteneur";
            this.vTabFormConteneur.SelectedIndex = 0;
            this.vTabFormConteneur.Size = new System.Drawing.Size(0x489, 0x14e);
            this.vTabFormConteneur.TabIndex = 1;
            this.vTabPage1.Controls.Add(this.browseCliDiffusion1);
            this.vTabPage1.Controls.Add(this.vLabelCrit3);
            this.vTabPage1.Controls.Add(this.vCompte);
            this.vTabPage1.Controls.Add(this.vLabelCrit2);
            this.vTabPage1.Controls.Add(this.vLabel1);
            this.vTabPage1.Controls.Add(this.vLabelCrit1);
            this.vTabPage1.Controls.Add(this.vNumericUpDownCrit3);
            this.vTabPage1.Controls.Add(this.vGroupeCarte);
            this.vTabPage1.Controls.Add(this.vNumericUpDownCrit2);
            this.vTabPage1.Controls.Add(this.vNumericUpDownCrit1);
            this.vTabPage1.Controls.Add(this.vCheckCompte);
            this.vTabPage1.Controls.Add(this.vGroupBoxInfosComp);
            this.vTabPage1.Controls.Add(this.vGroupBoxSexe);
            this.vTabPage1.Location = new System.Drawing.Point(4, 0x19);
            this.vTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.vTabPage1.Name = "vTabPage1";
            this.vTabPage1.Size = new System.Drawing.Size(0x481, 0x131);
            this.vTabPage1.TabIndex = 0;
            this.vTabPage1.Text = "Informations complémentaires";
            this.browseCliDiffusion1.ActiveLecture = false;
            this.browseCliDiffusion1.ActiveSelection = false;
            this.browseCliDiffusion1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.browseCliDiffusion1.BackColor_ligne1 = System.Drawing.Color.FromArgb(220, 0xe8, 0xff);
            this.browseCliDiffusion1.BackColor_ligne2 = SystemColors.Window;
            this.browseCliDiffusion1.BClone = null;
            this.browseCliDiffusion1.BCreer = null;
            this.browseCliDiffusion1.BModifier = null;
            this.browseCliDiffusion1.BSelect = null;
            this.browseCliDiffusion1.BSupprimer = null;
            this.browseCliDiffusion1.ColorDisable = SystemColors.GrayText;
            this.browseCliDiffusion1.ColorFondTotal = SystemColors.Window;
            this.browseCliDiffusion1.ColorGrille = Color.LightGray;
            this.browseCliDiffusion1.ColorPreSelectFond = Color.FromArgb(0xdf, 0xee, 0xf9);
            this.browseCliDiffusion1.ColorSelectContour = SystemColors.Highlight;
            this.browseCliDiffusion1.ColorSelectFond = Color.FromArgb(0x9f, 0xd0, 0xf6);
            this.browseCliDiffusion1.ColorTotal = SystemColors.WindowText;
            this.browseCliDiffusion1.FenetrePop = false;
            this.browseCliDiffusion1.ForeColor_ligne1 = SystemColors.WindowText;
            this.browseCliDiffusion1.ForeColor_ligne2 = SystemColors.WindowText;
            this.browseCliDiffusion1.isRGPD = false;
            this.browseCliDiffusion1.Location = new System.Drawing.Point(560, 4);
            this.browseCliDiffusion1.Margin = new System.Windows.Forms.Padding(4);
            this.browseCliDiffusion1.Metro = false;
            this.browseCliDiffusion1.Name = "browseCliDiffusion1";
            this.browseCliDiffusion1.SelectNiveauTree = 0;
            this.browseCliDiffusion1.Size = new System.Drawing.Size(580, 0xd7);
            this.browseCliDiffusion1.TabIndex = 12;
            this.browseCliDiffusion1.TailleHeader = 6;
            this.browseCliDiffusion1.Tailleligne = 4;
            this.browseCliDiffusion1.TailleSupHeader = 6;
            this.browseCliDiffusion1.Text = "browseCliDiffusion1";
            this.browseCliDiffusion1.TreeColumn = null;
            this.browseCliDiffusion1.TypeFormSaisie = "";
            this.vLabelCrit3.BackColor = SystemColors.Control;
            this.vLabelCrit3.ForeColor = SystemColors.WindowText;
            this.vLabelCrit3.Location = new System.Drawing.Point(8, 260);
            this.vLabelCrit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelCrit3.Name = "vLabelCrit3";
            this.vLabelCrit3.Size = new System.Drawing.Size(80, 0x1a);
            this.vLabelCrit3.TabIndex = 4;
            this.vLabelCrit3.Text = "Critère 3";
            this.vLabelCrit3.TextAlign = ContentAlignment.MiddleLeft;
            this.vCompte.BackColor = SystemColors.Window;
            this.vCompte.Champs = "comptedepart";
            this.vCompte.FileSchema = this.TableSchema;
            this.vCompte.ForeColor = SystemColors.WindowText;
            this.vCompte.Location = new System.Drawing.Point(0xe4, 160);
            this.vCompte.Margin = new System.Windows.Forms.Padding(4);
            this.vCompte.Name = "vCompte";
            this.vCompte.Negatif = true;
            this.vCompte.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.vCompte.TabIndex = 11;
            this.vToolTip.SetToolTip(this.vCompte, "Valeur d'équilibrage des crédits. (saisir la somme que le client vous doit)");
            this.vLabelCrit2.BackColor = SystemColors.Control;
            this.vLabelCrit2.ForeColor = SystemColors.WindowText;
            this.vLabelCrit2.Location = new System.Drawing.Point(8, 0xe5);
            this.vLabelCrit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelCrit2.Name = "vLabelCrit2";
            this.vLabelCrit2.Size = new System.Drawing.Size(80, 0x1a);
            this.vLabelCrit2.TabIndex = 2;
            this.vLabelCrit2.Text = "Critère 2";
            this.vLabelCrit2.TextAlign = ContentAlignment.MiddleLeft;
            this.vLabel1.BackColor = SystemColors.Control;
            this.vLabel1.ForeColor = SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(8, 160);
            this.vLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(0xd4, 0x1a);
            this.vLabel1.TabIndex = 10;
            this.vLabel1.Text = "Compte débiteur de départ";
            this.vLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.vLabelCrit1.BackColor = SystemColors.Control;
            this.vLabelCrit1.ForeColor = SystemColors.WindowText;
            this.vLabelCrit1.Location = new System.Drawing.Point(8, 0xc1);
            this.vLabelCrit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelCrit1.Name = "vLabelCrit1";
            this.vLabelCrit1.Size = new System.Drawing.Size(80, 0x1a);
            this.vLabelCrit1.TabIndex = 0;
            this.vLabelCrit1.Text = "C&ritère 1";
            this.vLabelCrit1.TextAlign = ContentAlignment.MiddleLeft;
            this.vNumericUpDownCrit3.BackColor = SystemColors.Window;
            this.vNumericUpDownCrit3.Champs = "crit3";
            this.vNumericUpDownCrit3.FileSchema = this.TableSchema;
            this.vNumericUpDownCrit3.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownCrit3.Location = new System.Drawing.Point(0xe4, 260);
            this.vNumericUpDownCrit3.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownCrit3.Name = "vNumericUpDownCrit3";
            this.vNumericUpDownCrit3.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.vNumericUpDownCrit3.TabIndex = 5;
            this.vGroupeCarte.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vGroupeCarte.BackColor = SystemColors.Control;
            this.vGroupeCarte.Controls.Add(this.avRechFileCarte);
            this.vGroupeCarte.Location = new System.Drawing.Point(560, 0xe2);
            this.vGroupeCarte.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupeCarte.Name = "vGroupeCarte";
            this.vGroupeCarte.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupeCarte.Size = new System.Drawing.Size(580, 0x3f);
            this.vGroupeCarte.TabIndex = 3;
            this.vGroupeCarte.TabStop = false;
            this.vGroupeCarte.Text = "T&ype de carte client par défaut";
            this.avRechFileCarte.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avRechFileCarte.BackColor = SystemColors.Control;
            this.avRechFileCarte.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFileCarte.IgnoreRef = "";
            this.avRechFileCarte.Location = new System.Drawing.Point(12, 0x17);
            this.avRechFileCarte.Margin = new System.Windows.Forms.Padding(4);
            this.avRechFileCarte.MaxLength = 0;
            this.avRechFileCarte.Name = "avRechFileCarte";
            this.avRechFileCarte.Size = new System.Drawing.Size(0x231, 0x17);
            this.avRechFileCarte.TabIndex = 0;
            this.avRechFileCarte.TableToUse = AvTextBox.AvRechFile.table.type_carte;
            this.vNumericUpDownCrit2.BackColor = SystemColors.Window;
            this.vNumericUpDownCrit2.Champs = "crit2";
            this.vNumericUpDownCrit2.FileSchema = this.TableSchema;
            this.vNumericUpDownCrit2.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownCrit2.Location = new System.Drawing.Point(0xe4, 0xe2);
            this.vNumericUpDownCrit2.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownCrit2.Name = "vNumericUpDownCrit2";
            this.vNumericUpDownCrit2.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.vNumericUpDownCrit2.TabIndex = 3;
            this.vNumericUpDownCrit1.BackColor = SystemColors.Window;
            this.vNumericUpDownCrit1.Champs = "crit1";
            this.vNumericUpDownCrit1.FileSchema = this.TableSchema;
            this.vNumericUpDownCrit1.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownCrit1.Location = new System.Drawing.Point(0xe4, 0xc1);
            this.vNumericUpDownCrit1.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownCrit1.Name = "vNumericUpDownCrit1";
            this.vNumericUpDownCrit1.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.vNumericUpDownCrit1.TabIndex = 1;
            this.vCheckCompte.BackColor = SystemColors.Control;
            this.vCheckCompte.Checked = true;
            this.vCheckCompte.CheckState = CheckState.Checked;
            this.vCheckCompte.ImageFromIconPack = null;
            this.vCheckCompte.Location = new System.Drawing.Point(0x169, 160);
            this.vCheckCompte.Margin = new System.Windows.Forms.Padding(4);
            this.vCheckCompte.Name = "vCheckCompte";
            this.vCheckCompte.Size = new System.Drawing.Size(0xbf, 0x3b);
            this.vCheckCompte.TabIndex = 7;
            this.vCheckCompte.Text = "&Utiliser le même compte pour les membres";
            this.vCheckCompte.UseVisualStyleBackColor = true;
            this.vCheckCompte.CheckedChanged += new EventHandler(this.vCheckCompte_CheckedChanged);
            this.vGroupBoxInfosComp.BackColor = SystemColors.Control;
            this.vGroupBoxInfosComp.Controls.Add(this.avComboMonthMM3);
            this.vGroupBoxInfosComp.Controls.Add(this.avComboMonthMM2);
            this.vGroupBoxInfosComp.Controls.Add(this.avComboMonthMM1);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownAge);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownAA1);
            this.vGroupBoxInfosComp.Controls.Add(this.vLabelEvt1);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownJJ1);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownAA3);
            this.vGroupBoxInfosComp.Controls.Add(this.vLabelAge);
            this.vGroupBoxInfosComp.Controls.Add(this.vLabelNee);
            this.vGroupBoxInfosComp.Controls.Add(this.vLabelEvt2);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownJJ2);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownAA2);
            this.vGroupBoxInfosComp.Controls.Add(this.vNumericUpDownJJ3);
            this.vGroupBoxInfosComp.Location = new System.Drawing.Point(0, 1);
            this.vGroupBoxInfosComp.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBoxInfosComp.Name = "vGroupBoxInfosComp";
            this.vGroupBoxInfosComp.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupBoxInfosComp.Size = new System.Drawing.Size(0x1b4, 0x97);
            this.vGroupBoxInfosComp.TabIndex = 1;
            this.vGroupBoxInfosComp.TabStop = false;
            this.vGroupBoxInfosComp.Text = "Principales &dates";
            this.avComboMonthMM3.BackColor = SystemColors.Control;
            this.avComboMonthMM3.Location = new System.Drawing.Point(0xe4, 0x76);
            this.avComboMonthMM3.Margin = new System.Windows.Forms.Padding(4);
            this.avComboMonthMM3.MaximumSize = new System.Drawing.Size(13333, 0x1a);
            this.avComboMonthMM3.MinimumSize = new System.Drawing.Size(13, 0x1a);
            this.avComboMonthMM3.Name = "avComboMonthMM3";
            this.avComboMonthMM3.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.avComboMonthMM3.TabIndex = 12;
            this.avComboMonthMM2.BackColor = SystemColors.Control;
            this.avComboMonthMM2.Location = new System.Drawing.Point(0xe4, 0x56);
            this.avComboMonthMM2.Margin = new System.Windows.Forms.Padding(4);
            this.avComboMonthMM2.MaximumSize = new System.Drawing.Size(13333, 0x1a);
            this.avComboMonthMM2.MinimumSize = new System.Drawing.Size(13, 0x1a);
            this.avComboMonthMM2.Name = "avComboMonthMM2";
            this.avComboMonthMM2.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.avComboMonthMM2.TabIndex = 8;
            this.avComboMonthMM1.BackColor = SystemColors.Control;
            this.avComboMonthMM1.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.avComboMonthMM1.Location = new System.Drawing.Point(0xe4, 0x17);
            this.avComboMonthMM1.Margin = new System.Windows.Forms.Padding(4);
            this.avComboMonthMM1.MaximumSize = new System.Drawing.Size(13333, 0x1a);
            this.avComboMonthMM1.MinimumSize = new System.Drawing.Size(13, 0x1a);
            this.avComboMonthMM1.Name = "avComboMonthMM1";
            this.avComboMonthMM1.Size = new System.Drawing.Size(0x7d, 0x1a);
            this.avComboMonthMM1.TabIndex = 2;
            this.avComboMonthMM1.DataChanged += new EventHandler(this.avComboMonth1_DataChanged);
            this.vNumericUpDownAge.BackColor = SystemColors.Window;
            this.vNumericUpDownAge.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownAge.Location = new System.Drawing.Point(0x9f, 0x35);
            this.vNumericUpDownAge.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownAge.Maximum = new decimal(new int[] { 0x3e7, 0, 0, 0 });
            this.vNumericUpDownAge.Name = "vNumericUpDownAge";
            this.vNumericUpDownAge.Size = new System.Drawing.Size(0x3d, 0x19);
            this.vNumericUpDownAge.TabIndex = 5;
            this.vNumericUpDownAA1.BackColor = SystemColors.Window;
            this.vNumericUpDownAA1.Champs = "aa1";
            this.vNumericUpDownAA1.FileSchema = this.TableSchema;
            this.vNumericUpDownAA1.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownAA1.Location = new System.Drawing.Point(0x169, 0x19);
            this.vNumericUpDownAA1.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownAA1.Name = "vNumericUpDownAA1";
            this.vNumericUpDownAA1.Size = new System.Drawing.Size(0x43, 0x19);
            this.vNumericUpDownAA1.TabIndex = 3;
            this.vNumericUpDownAA1.ThousandsSeparator = false;
            this.vNumericUpDownAA1.ValueChanged += new EventHandler(this.vNumericUpDownAA1_ValueChanged);
            this.vLabelEvt1.BackColor = SystemColors.Control;
            this.vLabelEvt1.ForeColor = SystemColors.WindowText;
            this.vLabelEvt1.Location = new System.Drawing.Point(8, 0x55);
            this.vLabelEvt1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelEvt1.Name = "vLabelEvt1";
            this.vLabelEvt1.Size = new System.Drawing.Size(0x90, 0x19);
            this.vLabelEvt1.TabIndex = 6;
            this.vLabelEvt1.Text = "Evènement 1";
            this.vLabelEvt1.TextAlign = ContentAlignment.MiddleLeft;
            this.vNumericUpDownJJ1.BackColor = SystemColors.Window;
            this.vNumericUpDownJJ1.Champs = "jj1";
            this.vNumericUpDownJJ1.FileSchema = this.TableSchema;
            this.vNumericUpDownJJ1.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownJJ1.Location = new System.Drawing.Point(0x9f, 0x17);
            this.vNumericUpDownJJ1.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownJJ1.Name = "vNumericUpDownJJ1";
            this.vNumericUpDownJJ1.Size = new System.Drawing.Size(0x3d, 0x19);
            this.vNumericUpDownJJ1.TabIndex = 1;
            this.vNumericUpDownJJ1.ValueChanged += new EventHandler(this.vNumericUpDownJJ1_ValueChanged);
            this.vNumericUpDownAA3.BackColor = SystemColors.Window;
            this.vNumericUpDownAA3.Champs = "aa3";
            this.vNumericUpDownAA3.FileSchema = this.TableSchema;
            this.vNumericUpDownAA3.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownAA3.Location = new System.Drawing.Point(0x169, 0x76);
            this.vNumericUpDownAA3.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownAA3.Name = "vNumericUpDownAA3";
            this.vNumericUpDownAA3.Size = new System.Drawing.Size(0x43, 0x19);
            this.vNumericUpDownAA3.TabIndex = 13;
            this.vNumericUpDownAA3.ThousandsSeparator = false;
            this.vNumericUpDownAA3.ValueChanged += new EventHandler(this.vNumericUpDownAA3_ValueChanged);
            this.vLabelAge.BackColor = SystemColors.Control;
            this.vLabelAge.ForeColor = SystemColors.WindowText;
            this.vLabelAge.Location = new System.Drawing.Point(8, 0x35);
            this.vLabelAge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelAge.Name = "vLabelAge";
            this.vLabelAge.Size = new System.Drawing.Size(0x6b, 0x19);
            this.vLabelAge.TabIndex = 4;
            this.vLabelAge.Text = "Age";
            this.vLabelAge.TextAlign = ContentAlignment.MiddleLeft;
            this.vLabelNee.BackColor = SystemColors.Control;
            this.vLabelNee.ForeColor = SystemColors.WindowText;
            this.vLabelNee.Location = new System.Drawing.Point(8, 0x17);
            this.vLabelNee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelNee.Name = "vLabelNee";
            this.vLabelNee.Size = new System.Drawing.Size(0x6b, 0x19);
            this.vLabelNee.TabIndex = 0;
            this.vLabelNee.Text = "Né(e) le";
            this.vLabelNee.TextAlign = ContentAlignment.MiddleLeft;
            this.vLabelEvt2.BackColor = SystemColors.Control;
            this.vLabelEvt2.ForeColor = SystemColors.WindowText;
            this.vLabelEvt2.Location = new System.Drawing.Point(8, 0x77);
            this.vLabelEvt2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelEvt2.Name = "vLabelEvt2";
            this.vLabelEvt2.Size = new System.Drawing.Size(0x8f, 0x19);
            this.vLabelEvt2.TabIndex = 10;
            this.vLabelEvt2.Text = "Evènement 2";
            this.vLabelEvt2.TextAlign = ContentAlignment.MiddleLeft;
            this.vNumericUpDownJJ2.BackColor = SystemColors.Window;
            this.vNumericUpDownJJ2.Champs = "jj2";
            this.vNumericUpDownJJ2.FileSchema = this.TableSchema;
            this.vNumericUpDownJJ2.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownJJ2.Location = new System.Drawing.Point(0x9f, 0x55);
            this.vNumericUpDownJJ2.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownJJ2.Name = "vNumericUpDownJJ2";
            this.vNumericUpDownJJ2.Size = new System.Drawing.Size(0x3d, 0x19);
            this.vNumericUpDownJJ2.TabIndex = 7;
            this.vNumericUpDownJJ2.ValueChanged += new EventHandler(this.vNumericUpDownJJ2_ValueChanged);
            this.vNumericUpDownAA2.BackColor = SystemColors.Window;
            this.vNumericUpDownAA2.Champs = "mm3";
            this.vNumericUpDownAA2.FileSchema = this.TableSchema;
            this.vNumericUpDownAA2.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownAA2.Location = new System.Drawing.Point(0x169, 0x56);
            this.vNumericUpDownAA2.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownAA2.Name = "vNumericUpDownAA2";
            this.vNumericUpDownAA2.Size = new System.Drawing.Size(0x43, 0x19);
            this.vNumericUpDownAA2.TabIndex = 9;
            this.vNumericUpDownAA2.ThousandsSeparator = false;
            this.vNumericUpDownAA2.ValueChanged += new EventHandler(this.vNumericUpDownAA2_ValueChanged);
            this.vNumericUpDownJJ3.BackColor = SystemColors.Window;
            this.vNumericUpDownJJ3.Champs = "jj3";
            this.vNumericUpDownJJ3.FileSchema = this.TableSchema;
            this.vNumericUpDownJJ3.ForeColor = SystemColors.WindowText;
            this.vNumericUpDownJJ3.Location = new System.Drawing.Point(0x9f, 0x77);
            this.vNumericUpDownJJ3.Margin = new System.Windows.Forms.Padding(4);
            this.vNumericUpDownJJ3.Name = "vNumericUpDownJJ3";
            this.vNumericUpDownJJ3.Size = new System.Drawing.Size(0x3d, 0x19);
            this.vNumericUpDownJJ3.TabIndex = 11;
            this.vNumericUpDownJJ3.ValueChanged += new EventHandler(this.vNumericUpDownJJ3_ValueChanged);
            this.vGroupBoxSexe.BackColor = SystemColors.Control;
            this.vGroupBoxSexe.Controls.Add(this.vRadioButtonFemme);
            this.vGroupBoxSexe.Controls.Add(this.vRadioButtonInconnu);
            this.vGroupBoxSexe.Controls.Add(this.vRadioButtonHomme);
            this.vGroupBoxSexe.Location = new System.Drawing.Point(0x1bc, 1);
            this.vGroupBoxSexe.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBoxSexe.Name = "vGroupBoxSexe";
            this.vGroupBoxSexe.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupBoxSexe.Size = new System.Drawing.Size(0x6c, 0x97);
            this.vGroupBoxSexe.TabIndex = 0;
            this.vGroupBoxSexe.TabStop = false;
            this.vGroupBoxSexe.Text = "Sexe";
            this.vRadioButtonFemme.AutoSize = true;
            this.vRadioButtonFemme.BackColor = SystemColors.Control;
            this.vRadioButtonFemme.Location = new System.Drawing.Point(12, 0x75);
            this.vRadioButtonFemme.Margin = new System.Windows.Forms.Padding(4);
            this.vRadioButtonFemme.Name = "vRadioButtonFemme";
            this.vRadioButtonFemme.Size = new System.Drawing.Size(0x47, 20);
            this.vRadioButtonFemme.TabIndex = 2;
            this.vRadioButtonFemme.TabStop = true;
            this.vRadioButtonFemme.Tag = "2";
            this.vRadioButtonFemme.Text = "&Femme";
            this.vRadioButtonFemme.UseVisualStyleBackColor = false;
            this.vRadioButtonFemme.CheckedChanged += new EventHandler(this.vRadioButtonFemme_CheckedChanged);
            this.vRadioButtonInconnu.AutoSize = true;
            this.vRadioButtonInconnu.BackColor = SystemColors.Control;
            this.vRadioButtonInconnu.Location = new System.Drawing.Point(12, 0x17);
            this.vRadioButtonInconnu.Margin = new System.Windows.Forms.Padding(4);
            this.vRadioButtonInconnu.Name = "vRadioButtonInconnu";
            this.vRadioButtonInconnu.Size = new System.Drawing.Size(0x47, 20);
            this.vRadioButtonInconnu.TabIndex = 0;
            this.vRadioButtonInconnu.TabStop = true;
            this.vRadioButtonInconnu.Tag = "0";
            this.vRadioButtonInconnu.Text = "&Inconnu";
            this.vRadioButtonInconnu.UseVisualStyleBackColor = false;
            this.vRadioButtonHomme.AutoSize = true;
            this.vRadioButtonHomme.BackColor = SystemColors.Control;
            this.vRadioButtonHomme.Location = new System.Drawing.Point(12, 70);
            this.vRadioButtonHomme.Margin = new System.Windows.Forms.Padding(4);
            this.vRadioButtonHomme.Name = "vRadioButtonHomme";
            this.vRadioButtonHomme.Size = new System.Drawing.Size(0x49, 20);
            this.vRadioButtonHomme.TabIndex = 1;
            this.vRadioButtonHomme.TabStop = true;
            this.vRadioButtonHomme.Tag = "1";
            this.vRadioButtonHomme.Text = "&Homme";
            this.vRadioButtonHomme.UseVisualStyleBackColor = false;
            this.vRadioButtonHomme.CheckedChanged += new EventHandler(this.vRadioButtonHomme_CheckedChanged);
            this.vTextBoxPrenom.Affichage = SchemaTextBox.TAffichage.Text_Capitalize;
            this.vTextBoxPrenom.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vTextBoxPrenom.Champs = "prenom";
            this.vTextBoxPrenom.FileSchema = this.TableSchema;
            this.vTextBoxPrenom.ForceColor = false;
            this.vTextBoxPrenom.Location = new System.Drawing.Point(0x128, 0x47);
            this.vTextBoxPrenom.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxPrenom.Name = "vTextBoxPrenom";
            this.vTextBoxPrenom.Size = new System.Drawing.Size(0x112, 0x16);
            this.vTextBoxPrenom.SupportTransparency = false;
            this.vTextBoxPrenom.TabIndex = 6;
            this.vTextBoxPrenom.TextInterieur = "";
            this.vLabelPrenom.BackColor = SystemColors.Control;
            this.vLabelPrenom.ForeColor = SystemColors.WindowText;
            this.vLabelPrenom.Location = new System.Drawing.Point(0x124, 0x30);
            this.vLabelPrenom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelPrenom.Name = "vLabelPrenom";
            this.vLabelPrenom.Size = new System.Drawing.Size(0x53, 0x14);
            this.vLabelPrenom.TabIndex = 4;
            this.vLabelPrenom.Text = "&Prénom";
            this.vLabelPrenom.TextAlign = ContentAlignment.BottomLeft;
            this.vTextBoxNom.Affichage = SchemaTextBox.TAffichage.Text_Upper;
            this.vTextBoxNom.Champs = "nom";
            this.vTextBoxNom.CharacterCasing = CharacterCasing.Upper;
            this.vTextBoxNom.FileSchema = this.TableSchema;
            this.vTextBoxNom.ForceColor = false;
            this.vTextBoxNom.Location = new System.Drawing.Point(0x73, 70);
            this.vTextBoxNom.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxNom.Name = "vTextBoxNom";
            this.vTextBoxNom.Size = new System.Drawing.Size(0x88, 0x16);
            this.vTextBoxNom.SupportTransparency = false;
            this.vTextBoxNom.TabIndex = 3;
            this.vTextBoxNom.TextInterieur = "";
            this.vLabelNom.BackColor = SystemColors.Control;
            this.vLabelNom.ForeColor = SystemColors.WindowText;
            this.vLabelNom.Location = new System.Drawing.Point(0x6f, 0x30);
            this.vLabelNom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelNom.Name = "vLabelNom";
            this.vLabelNom.Size = new System.Drawing.Size(0x60, 20);
            this.vLabelNom.TabIndex = 2;
            this.vLabelNom.Text = "&Nom";
            this.vLabelNom.TextAlign = ContentAlignment.BottomLeft;
            this.vLabelIdent.BackColor = SystemColors.Control;
            this.vLabelIdent.ForeColor = SystemColors.WindowText;
            this.vLabelIdent.Location = new System.Drawing.Point(8, 0x30);
            this.vLabelIdent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelIdent.Name = "vLabelIdent";
            this.vLabelIdent.Size = new System.Drawing.Size(0x35, 20);
            this.vLabelIdent.TabIndex = 0;
            this.vLabelIdent.Text = "Id&ent.";
            this.vLabelIdent.TextAlign = ContentAlignment.BottomLeft;
            this.vLabelPays.BackColor = SystemColors.Control;
            this.vLabelPays.ForeColor = SystemColors.WindowText;
            this.vLabelPays.Location = new System.Drawing.Point(8, 0xff);
            this.vLabelPays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelPays.Name = "vLabelPays";
            this.vLabelPays.Size = new System.Drawing.Size(0x35, 0x1a);
            this.vLabelPays.TabIndex = 15;
            this.vLabelPays.Text = "Pay&s";
            this.vLabelPays.TextAlign = ContentAlignment.MiddleLeft;
            this.SchemaAdresses.Table = "adresses";
            this.TableSchemaFamilleClient.Table = "familleclient";
            this.vTextBoxAdr3.Affichage = SchemaTextBox.TAffichage.Text;
            this.vTextBoxAdr3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vTextBoxAdr3.Champs = "adresse3";
            this.vTextBoxAdr3.FileSchema = this.SchemaAdresses;
            this.vTextBoxAdr3.ForceColor = false;
            this.vTextBoxAdr3.Location = new System.Drawing.Point(12, 0xb6);
            this.vTextBoxAdr3.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxAdr3.Name = "vTextBoxAdr3";
            this.vTextBoxAdr3.Size = new System.Drawing.Size(0x22e, 0x16);
            this.vTextBoxAdr3.SupportTransparency = false;
            this.vTextBoxAdr3.TabIndex = 12;
            this.vTextBoxAdr3.TextInterieur = "Complément d’adresse";
            this.vTextBoxAdr2.Affichage = SchemaTextBox.TAffichage.Text;
            this.vTextBoxAdr2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vTextBoxAdr2.Champs = "adresse2";
            this.vTextBoxAdr2.FileSchema = this.SchemaAdresses;
            this.vTextBoxAdr2.ForceColor = false;
            this.vTextBoxAdr2.Location = new System.Drawing.Point(12, 0x9a);
            this.vTextBoxAdr2.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxAdr2.Name = "vTextBoxAdr2";
            this.vTextBoxAdr2.Size = new System.Drawing.Size(0x22e, 0x16);
            this.vTextBoxAdr2.SupportTransparency = false;
            this.vTextBoxAdr2.TabIndex = 11;
            this.vTextBoxAdr2.TextInterieur = "Complément d’adresse";
            this.vTextBoxAdr1.Affichage = SchemaTextBox.TAffichage.Text;
            this.vTextBoxAdr1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vTextBoxAdr1.Champs = "adresse1";
            this.vTextBoxAdr1.FileSchema = this.SchemaAdresses;
            this.vTextBoxAdr1.ForceColor = false;
            this.vTextBoxAdr1.Location = new System.Drawing.Point(12, 0x7e);
            this.vTextBoxAdr1.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxAdr1.Name = "vTextBoxAdr1";
            this.vTextBoxAdr1.Size = new System.Drawing.Size(0x22e, 0x16);
            this.vTextBoxAdr1.SupportTransparency = false;
            this.vTextBoxAdr1.TabIndex = 10;
            this.vTextBoxAdr1.TextInterieur = "N° et rue";
            this.vToolTip.SetToolTip(this.vTextBoxAdr1, "N° et rue");
            this.vLabelCP.BackColor = SystemColors.Control;
            this.vLabelCP.ForeColor = SystemColors.WindowText;
            this.vLabelCP.Location = new System.Drawing.Point(8, 0xdf);
            this.vLabelCP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelCP.Name = "vLabelCP";
            this.vLabelCP.Size = new System.Drawing.Size(0x95, 20);
            this.vLabelCP.TabIndex = 13;
            this.vLabelCP.Text = "&Code postal et ville";
            this.vLabelCP.TextAlign = ContentAlignment.BottomLeft;
            this.vLabelAdresse.BackColor = SystemColors.Control;
            this.vLabelAdresse.ForeColor = SystemColors.WindowText;
            this.vLabelAdresse.Location = new System.Drawing.Point(8, 0x66);
            this.vLabelAdresse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelAdresse.Name = "vLabelAdresse";
            this.vLabelAdresse.Size = new System.Drawing.Size(0x85, 20);
            this.vLabelAdresse.TabIndex = 9;
            this.vLabelAdresse.Text = "&Adresse";
            this.vLabelAdresse.TextAlign = ContentAlignment.BottomLeft;
            this.vLabelTel2.BackColor = SystemColors.Control;
            this.vLabelTel2.ForeColor = SystemColors.WindowText;
            this.vLabelTel2.Location = new System.Drawing.Point(-4, 0);
            this.vLabelTel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelTel2.Name = "vLabelTel2";
            this.vLabelTel2.Size = new System.Drawing.Size(0xa4, 20);
            this.vLabelTel2.TabIndex = 0;
            this.vLabelTel2.Text = "Téléphone portable";
            this.vLabelTel2.TextAlign = ContentAlignment.BottomLeft;
            this.vLabelTel.BackColor = SystemColors.Control;
            this.vLabelTel.ForeColor = SystemColors.WindowText;
            this.vLabelTel.Location = new System.Drawing.Point(-4, 0x34);
            this.vLabelTel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelTel.Name = "vLabelTel";
            this.vLabelTel.Size = new System.Drawing.Size(0xa4, 0x15);
            this.vLabelTel.TabIndex = 2;
            this.vLabelTel.Text = "Téléphone fixe";
            this.vLabelTel.TextAlign = ContentAlignment.BottomLeft;
            this.vGroupBoxCoordTel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vGroupBoxCoordTel.BackColor = SystemColors.Control;
            this.vGroupBoxCoordTel.Controls.Add(this.vSplitContainer2);
            this.vGroupBoxCoordTel.Controls.Add(this.vTextBoxEMail);
            this.vGroupBoxCoordTel.Controls.Add(this.vLabelEMail);
            this.vGroupBoxCoordTel.Location = new System.Drawing.Point(3, 0);
            this.vGroupBoxCoordTel.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBoxCoordTel.Name = "vGroupBoxCoordTel";
            this.vGroupBoxCoordTel.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupBoxCoordTel.Size = new System.Drawing.Size(0x23e, 0xb2);
            this.vGroupBoxCoordTel.TabIndex = 1;
            this.vGroupBoxCoordTel.TabStop = false;
            this.vGroupBoxCoordTel.Text = "Coordonnées téléphoni&ques";
            this.vSplitContainer2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vSplitContainer2.IsSplitterFixed = true;
            this.vSplitContainer2.Location = new System.Drawing.Point(12, 0x47);
            this.vSplitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.vSplitContainer2.Name = "vSplitContainer2";
            this.vSplitContainer2.Panel1.Controls.Add(this.vLabelTel2);
            this.vSplitContainer2.Panel1.Controls.Add(this.avPhoneTelPortable);
            this.vSplitContainer2.Panel1.Controls.Add(this.vLabelTel);
            this.vSplitContainer2.Panel1.Controls.Add(this.avPhoneTelBureau);
            this.vSplitContainer2.Panel2.Controls.Add(this.avPhoneFax);
            this.vSplitContainer2.Panel2.Controls.Add(this.vLabelTel3);
            this.vSplitContainer2.Panel2.Controls.Add(this.vLabelFax);
            this.vSplitContainer2.Panel2.Controls.Add(this.avPhoneTelAutre);
            this.vSplitContainer2.Size = new System.Drawing.Size(0x22a, 0x6b);
            this.vSplitContainer2.SplitterDistance = 0x10d;
            this.vSplitContainer2.SplitterWidth = 5;
            this.vSplitContainer2.TabIndex = 2;
            this.vSplitContainer2.TabStop = false;
            this.avPhoneTelPortable.Affichage = SchemaTextBox.TAffichage.Text;
            this.avPhoneTelPortable.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avPhoneTelPortable.Champs = "tel1";
            this.avPhoneTelPortable.FileSchema = this.TableSchema;
            this.avPhoneTelPortable.ForceColor = false;
            this.avPhoneTelPortable.Location = new System.Drawing.Point(0, 0x17);
            this.avPhoneTelPortable.Margin = new System.Windows.Forms.Padding(4);
            this.avPhoneTelPortable.Name = "avPhoneTelPortable";
            this.avPhoneTelPortable.NoPays = null;
            this.avPhoneTelPortable.Number = "";
            this.avPhoneTelPortable.Size = new System.Drawing.Size(0x108, 0x16);
            this.avPhoneTelPortable.SupportTransparency = false;
            this.avPhoneTelPortable.TabIndex = 1;
            this.avPhoneTelPortable.TextInterieur = "";
            this.avPhoneTelBureau.Affichage = SchemaTextBox.TAffichage.Text;
            this.avPhoneTelBureau.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avPhoneTelBureau.Champs = "tel2";
            this.avPhoneTelBureau.FileSchema = this.TableSchema;
            this.avPhoneTelBureau.ForceColor = false;
            this.avPhoneTelBureau.Location = new System.Drawing.Point(0, 0x4c);
            this.avPhoneTelBureau.Margin = new System.Windows.Forms.Padding(4);
            this.avPhoneTelBureau.Name = "avPhoneTelBureau";
            this.avPhoneTelBureau.NoPays = null;
            this.avPhoneTelBureau.Number = "";
            this.avPhoneTelBureau.Size = new System.Drawing.Size(0x108, 0x16);
            this.avPhoneTelBureau.SupportTransparency = false;
            this.avPhoneTelBureau.TabIndex = 3;
            this.avPhoneTelBureau.TextInterieur = "";
            this.avPhoneFax.Affichage = SchemaTextBox.TAffichage.Text;
            this.avPhoneFax.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avPhoneFax.Champs = "fax";
            this.avPhoneFax.FileSchema = this.SchemaAdresses;
            this.avPhoneFax.ForceColor = false;
            this.avPhoneFax.Location = new System.Drawing.Point(8, 0x4c);
            this.avPhoneFax.Margin = new System.Windows.Forms.Padding(4);
            this.avPhoneFax.Name = "avPhoneFax";
            this.avPhoneFax.NoPays = null;
            this.avPhoneFax.Number = "";
            this.avPhoneFax.Size = new System.Drawing.Size(0x10e, 0x16);
            this.avPhoneFax.SupportTransparency = false;
            this.avPhoneFax.TabIndex = 3;
            this.avPhoneFax.TextInterieur = "";
            this.vLabelTel3.AutoSize = true;
            this.vLabelTel3.BackColor = SystemColors.Control;
            this.vLabelTel3.ForeColor = SystemColors.WindowText;
            this.vLabelTel3.Location = new System.Drawing.Point(4, 4);
            this.vLabelTel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelTel3.Name = "vLabelTel3";
            this.vLabelTel3.Size = new System.Drawing.Size(114, 0x10);
            this.vLabelTel3.TabIndex = 0;
            this.vLabelTel3.Text = "Téléphone (autre)";
            this.vLabelTel3.TextAlign = ContentAlignment.BottomLeft;
            this.vLabelFax.BackColor = SystemColors.Control;
            this.vLabelFax.ForeColor = SystemColors.WindowText;
            this.vLabelFax.Location = new System.Drawing.Point(4, 0x35);
            this.vLabelFax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelFax.Name = "vLabelFax";
            this.vLabelFax.Size = new System.Drawing.Size(0x5f, 0x14);
            this.vLabelFax.TabIndex = 2;
            this.vLabelFax.Text = "Fax";
            this.vLabelFax.TextAlign = ContentAlignment.BottomLeft;
            this.avPhoneTelAutre.Affichage = SchemaTextBox.TAffichage.Text;
            this.avPhoneTelAutre.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avPhoneTelAutre.Champs = "tel1";
            this.avPhoneTelAutre.FileSchema = this.SchemaAdresses;
            this.avPhoneTelAutre.ForceColor = false;
            this.avPhoneTelAutre.Location = new System.Drawing.Point(8, 0x16);
            this.avPhoneTelAutre.Margin = new System.Windows.Forms.Padding(4);
            this.avPhoneTelAutre.Name = "avPhoneTelAutre";
            this.avPhoneTelAutre.NoPays = null;
            this.avPhoneTelAutre.Number = "";
            this.avPhoneTelAutre.Size = new System.Drawing.Size(0x10e, 0x16);
            this.avPhoneTelAutre.SupportTransparency = false;
            this.avPhoneTelAutre.TabIndex = 1;
            this.avPhoneTelAutre.TextInterieur = "";
            this.vTextBoxEMail.Affichage = SchemaTextBox.TAffichage.Lower;
            this.vTextBoxEMail.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vTextBoxEMail.ForceColor = false;
            this.vTextBoxEMail.Location = new System.Drawing.Point(12, 0x27);
            this.vTextBoxEMail.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxEMail.Name = "vTextBoxEMail";
            this.vTextBoxEMail.Size = new System.Drawing.Size(0x229, 0x16);
            this.vTextBoxEMail.SupportTransparency = false;
            this.vTextBoxEMail.TabIndex = 1;
            this.vTextBoxEMail.TextInterieur = "";
            this.vLabelEMail.AutoSize = true;
            this.vLabelEMail.BackColor = SystemColors.Control;
            this.vLabelEMail.ForeColor = SystemColors.WindowText;
            this.vLabelEMail.Location = new System.Drawing.Point(8, 20);
            this.vLabelEMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelEMail.Name = "vLabelEMail";
            this.vLabelEMail.Size = new System.Drawing.Size(0x2d, 0x10);
            this.vLabelEMail.TabIndex = 0;
            this.vLabelEMail.Text = "E-Mai&l";
            this.vGroupBoxCoord.BackColor = SystemColors.Control;
            this.vGroupBoxCoord.Controls.Add(this.avVille1);
            this.vGroupBoxCoord.Controls.Add(this.vTextBoxIdent);
            this.vGroupBoxCoord.Controls.Add(this.schemaRaison);
            this.vGroupBoxCoord.Controls.Add(this.vLabel2);
            this.vGroupBoxCoord.Controls.Add(this.avPays1);
            this.vGroupBoxCoord.Controls.Add(this.vButtonCheckNames);
            this.vGroupBoxCoord.Controls.Add(this.vLabelIdent);
            this.vGroupBoxCoord.Controls.Add(this.vLabelPays);
            this.vGroupBoxCoord.Controls.Add(this.vLabelNom);
            this.vGroupBoxCoord.Controls.Add(this.vTextBoxNom);
            this.vGroupBoxCoord.Controls.Add(this.vLabelPrenom);
            this.vGroupBoxCoord.Controls.Add(this.vTextBoxAdr3);
            this.vGroupBoxCoord.Controls.Add(this.vTextBoxPrenom);
            this.vGroupBoxCoord.Controls.Add(this.vTextBoxAdr2);
            this.vGroupBoxCoord.Controls.Add(this.vTextBoxAdr1);
            this.vGroupBoxCoord.Controls.Add(this.vLabelAdresse);
            this.vGroupBoxCoord.Controls.Add(this.vLabelCP);
            this.vGroupBoxCoord.Dock = DockStyle.Fill;
            this.vGroupBoxCoord.Location = new System.Drawing.Point(0, 0);
            this.vGroupBoxCoord.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupBoxCoord.Name = "vGroupBoxCoord";
            this.vGroupBoxCoord.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupBoxCoord.Size = new System.Drawing.Size(0x243, 0x125);
            this.vGroupBoxCoord.TabIndex = 0;
            this.vGroupBoxCoord.TabStop = false;
            this.vGroupBoxCoord.Text = "Coordonnées postales";
            this.avVille1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avVille1.BackColor = SystemColors.Control;
            this.avVille1.CodePostal = "";
            this.avVille1.Location = new System.Drawing.Point(0xa4, 0xdf);
            this.avVille1.Margin = new System.Windows.Forms.Padding(4);
            this.avVille1.Name = "avVille1";
            this.avVille1.NoPays = null;
            this.avVille1.Size = new System.Drawing.Size(0x197, 0x1a);
            this.avVille1.TabIndex = 14;
            this.avVille1.Ville = "";
            this.vTextBoxIdent.BackColor_ligne1 = System.Drawing.Color.FromArgb(220, 0xe8, 0xff);
            this.vTextBoxIdent.BackColor_ligne2 = SystemColors.Window;
            this.vTextBoxIdent.DrawMode = DrawMode.OwnerDrawFixed;
            this.vTextBoxIdent.DropDownWidth = 250;
            this.vTextBoxIdent.ForeColor_ligne1 = SystemColors.WindowText;
            this.vTextBoxIdent.ForeColor_ligne2 = SystemColors.WindowText;
            this.vTextBoxIdent.FormattingEnabled = true;
            this.vTextBoxIdent.Location = new System.Drawing.Point(12, 0x45);
            this.vTextBoxIdent.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxIdent.Name = "vTextBoxIdent";
            this.vTextBoxIdent.Size = new System.Drawing.Size(0x5d, 0x17);
            this.vTextBoxIdent.TabIndex = 1;
            this.vTextBoxIdent.Leave += new EventHandler(this.vTextBoxIdent_Leave);
            this.schemaRaison.Affichage = SchemaTextBox.TAffichage.Text_Capitalize;
            this.schemaRaison.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.schemaRaison.Champs = "raisonsociale";
            this.schemaRaison.FileSchema = this.TableSchema;
            this.schemaRaison.ForceColor = false;
            this.schemaRaison.Location = new System.Drawing.Point(0x91, 0x12);
            this.schemaRaison.Margin = new System.Windows.Forms.Padding(4);
            this.schemaRaison.Name = "schemaRaison";
            this.schemaRaison.Size = new System.Drawing.Size(0x1a8, 0x16);
            this.schemaRaison.SupportTransparency = false;
            this.schemaRaison.TabIndex = 8;
            this.schemaRaison.TextInterieur = "Société";
            this.vToolTip.SetToolTip(this.schemaRaison, "Raison sociale");
            this.schemaRaison.TextChanged += new EventHandler(this.schemaRaison_TextChanged);
            this.vLabel2.BackColor = SystemColors.Control;
            this.vLabel2.ForeColor = SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(8, 20);
            this.vLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(0x81, 20);
            this.vLabel2.TabIndex = 7;
            this.vLabel2.Text = "&Raison sociale";
            this.vLabel2.TextAlign = ContentAlignment.BottomLeft;
            this.avPays1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.avPays1.BackColor = SystemColors.Control;
            this.avPays1.FormSize = new System.Drawing.Size(0, 0);
            this.avPays1.IgnoreRef = "";
            this.avPays1.Location = new System.Drawing.Point(0xa4, 0xff);
            this.avPays1.Margin = new System.Windows.Forms.Padding(4);
            this.avPays1.MaxLength = 0;
            this.avPays1.Name = "avPays1";
            this.avPays1.Size = new System.Drawing.Size(0x197, 0x17);
            this.avPays1.TabIndex = 0x10;
            this.avPays1.TableToUse = AvTextBox.AvRechFile.table.pays;
            this.avPays1.DataValidated += new EventHandler(this.avPays1_DataValidated);
            this.vButtonCheckNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.vButtonCheckNames.IconSize = 0x20;
            this.vButtonCheckNames.ImageFromIconPack = null;
            this.vButtonCheckNames.Location = new System.Drawing.Point(260, 0x46);
            this.vButtonCheckNames.Margin = new System.Windows.Forms.Padding(4);
            this.vButtonCheckNames.MultiLineLabel = true;
            this.vButtonCheckNames.Name = "vButtonCheckNames";
            this.vButtonCheckNames.Size = new System.Drawing.Size(0x1c, 0x1a);
            this.vButtonCheckNames.TabIndex = 5;
            this.vButtonCheckNames.TabStop = false;
            this.vButtonCheckNames.Text = "?";
            this.vButtonCheckNames.UseVisualStyleBackColor = true;
            this.vButtonCheckNames.Click += new EventHandler(this.vButtonCheckNames_Click);
            this.fileCode_Postal.Table = "code_postal";
            this.vLabelMagasin.AutoSize = true;
            this.vLabelMagasin.BackColor = SystemColors.Control;
            this.vLabelMagasin.ForeColor = SystemColors.WindowText;
            this.vLabelMagasin.Location = new System.Drawing.Point(0x1c0, 0);
            this.vLabelMagasin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelMagasin.Name = "vLabelMagasin";
            this.vLabelMagasin.Size = new System.Drawing.Size(0x4c, 0x10);
            this.vLabelMagasin.TabIndex = 4;
            this.vLabelMagasin.Text = "&Magasin lié";
            this.vTextBoxCodeClient.Champs = "code";
            this.vTextBoxCodeClient.FileSchema = this.fileCode;
            this.vTextBoxCodeClient.ForceColor = false;
            this.vTextBoxCodeClient.Location = new System.Drawing.Point(12, 0x17);
            this.vTextBoxCodeClient.Margin = new System.Windows.Forms.Padding(4);
            this.vTextBoxCodeClient.Name = "vTextBoxCodeClient";
            this.vTextBoxCodeClient.Size = new System.Drawing.Size(0xf4, 0x16);
            this.vTextBoxCodeClient.SupportTransparency = false;
            this.vTextBoxCodeClient.TabIndex = 1;
            this.vTextBoxCodeClient.TextInterieur = "";
            this.fileCode.Table = "code";
            this.vLabelCodeClient.AutoSize = true;
            this.vLabelCodeClient.BackColor = SystemColors.Control;
            this.vLabelCodeClient.ForeColor = SystemColors.WindowText;
            this.vLabelCodeClient.Location = new System.Drawing.Point(8, 5);
            this.vLabelCodeClient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelCodeClient.Name = "vLabelCodeClient";
            this.vLabelCodeClient.Size = new System.Drawing.Size(0x4a, 0x10);
            this.vLabelCodeClient.TabIndex = 0;
            this.vLabelCodeClient.Text = "Code client";
            this.vLabelDateCrea.AutoSize = true;
            this.vLabelDateCrea.BackColor = SystemColors.Control;
            this.vLabelDateCrea.ForeColor = SystemColors.WindowText;
            this.vLabelDateCrea.Location = new System.Drawing.Point(0x105, 1);
            this.vLabelDateCrea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelDateCrea.Name = "vLabelDateCrea";
            this.vLabelDateCrea.Size = new System.Drawing.Size(0x6a, 0x10);
            this.vLabelDateCrea.TabIndex = 2;
            this.vLabelDateCrea.Text = "Date de création";
            this.avDateCrea.BackColor = SystemColors.Control;
            this.avDateCrea.DateMin = null;
            this.avDateCrea.Location = new System.Drawing.Point(0x109, 0x17);
            this.avDateCrea.Margin = new System.Windows.Forms.Padding(4);
            this.avDateCrea.MinimumSize = new System.Drawing.Size(0, 0x1b);
            this.avDateCrea.Name = "avDateCrea";
            this.avDateCrea.Size = new System.Drawing.Size(0x9f, 0x1b);
            this.avDateCrea.TabIndex = 3;
            this.vLabelTypeClient.AutoSize = true;
            this.vLabelTypeClient.BackColor = SystemColors.Control;
            this.vLabelTypeClient.ForeColor = SystemColors.WindowText;
            this.vLabelTypeClient.Location = new System.Drawing.Point(0x284, 1);
            this.vLabelTypeClient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabelTypeClient.Name = "vLabelTypeClient";
            this.vLabelTypeClient.Size = new System.Drawing.Size(0x5b, 0x10);
            this.vLabelTypeClient.TabIndex = 6;
            this.vLabelTypeClient.Text = "&Type du client";
            this.vGroupMain.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vGroupMain.BackColor = SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vCombTypeClient);
            this.vGroupMain.Controls.Add(this.vLabelTypeClient);
            this.vGroupMain.Controls.Add(this.avDateCrea);
            this.vGroupMain.Controls.Add(this.avRechercheMagasin);
            this.vGroupMain.Controls.Add(this.vLabelMagasin);
            this.vGroupMain.Controls.Add(this.vTextBoxCodeClient);
            this.vGroupMain.Controls.Add(this.vLabelCodeClient);
            this.vGroupMain.Controls.Add(this.vLabelDateCrea);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Margin = new System.Windows.Forms.Padding(4);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Padding = new System.Windows.Forms.Padding(4);
            this.vGroupMain.Size = new System.Drawing.Size(0x489, 0x36);
            this.vGroupMain.TabIndex = 2;
            this.vGroupMain.TabStop = false;
            this.vCombTypeClient.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vCombTypeClient.BackColor_ligne1 = System.Drawing.Color.FromArgb(220, 0xe8, 0xff);
            this.vCombTypeClient.BackColor_ligne2 = SystemColors.Window;
            this.vCombTypeClient.DrawMode = DrawMode.OwnerDrawFixed;
            this.vCombTypeClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vCombTypeClient.DropDownWidth = 0xca;
            this.vCombTypeClient.Enumeration = "RepCommon.TypeClient,RepCommon";
            this.vCombTypeClient.ForeColor_ligne1 = SystemColors.WindowText;
            this.vCombTypeClient.ForeColor_ligne2 = SystemColors.WindowText;
            this.vCombTypeClient.FormattingEnabled = true;
            this.vCombTypeClient.Location = new System.Drawing.Point(0x288, 0x15);
            this.vCombTypeClient.Margin = new System.Windows.Forms.Padding(4);
            this.vCombTypeClient.Name = "vCombTypeClient";
            this.vCombTypeClient.Size = new System.Drawing.Size(0x1f7, 0x17);
            this.vCombTypeClient.TabIndex = 7;
            this.avRechercheMagasin.BackColor = SystemColors.Control;
            this.avRechercheMagasin.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheMagasin.IgnoreRef = "";
            this.avRechercheMagasin.Location = new System.Drawing.Point(0x1c4, 0x16);
            this.avRechercheMagasin.Margin = new System.Windows.Forms.Padding(4);
            this.avRechercheMagasin.MaxLength = 0;
            this.avRechercheMagasin.Name = "avRechercheMagasin";
            this.avRechercheMagasin.Size = new System.Drawing.Size(0xbc, 0x17);
            this.avRechercheMagasin.TabIndex = 5;
            this.avRechercheMagasin.TableToUse = AvTextBox.AvRechFile.table.magasin;
            this.vSplitContainer1.Action = false;
            this.vSplitContainer1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vSplitContainer1.BackColor = SystemColors.Control;
            this.vSplitContainer1.IsSplitterFixed = true;
            this.vSplitContainer1.Location = new System.Drawing.Point(0, 0x3e);
            this.vSplitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.vSplitContainer1.Name = "vSplitContainer1";
            this.vSplitContainer1.Panel1.BackColor = SystemColors.Control;
            this.vSplitContainer1.Panel1.Controls.Add(this.vGroupBoxCoord);
            this.vSplitContainer1.Panel2.BackColor = SystemColors.Control;
            this.vSplitContainer1.Panel2.Controls.Add(this.vSplitContainer3);
            this.vSplitContainer1.Panel2.Controls.Add(this.vGroupBoxCoordTel);
            this.vSplitContainer1.SavOrientation = false;
            this.vSplitContainer1.Size = new System.Drawing.Size(0x489, 0x125);
            this.vSplitContainer1.SplitterDistance = 0x243;
            this.vSplitContainer1.SplitterWidth = 5;
            this.vSplitContainer1.TabIndex = 0;
            this.vSplitContainer1.TabStop = false;
            this.vSplitContainer3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.vSplitContainer3.IsSplitterFixed = true;
            this.vSplitContainer3.Location = new System.Drawing.Point(13, 0xb6);
            this.vSplitContainer3.Margin = new System.Windows.Forms.Padding(4);
            this.vSplitContainer3.Name = "vSplitContainer3";
            this.vSplitContainer3.Panel1.Controls.Add(this.vLabel3);
            this.vSplitContainer3.Panel1.Controls.Add(this.schemaSIRET);
            this.vSplitContainer3.Panel1.Controls.Add(this.schemacode_naf);
            this.vSplitContainer3.Panel1.Controls.Add(this.vLabel4);
            this.vSplitContainer3.Panel2.Controls.Add(this.schrcs);
            this.vSplitContainer3.Panel2.Controls.Add(this.vLabel6);
            this.vSplitContainer3.Panel2.Controls.Add(this.vLabel5);
            this.vSplitContainer3.Panel2.Controls.Add(this.schematva_intra);
            this.vSplitContainer3.Size = new System.Drawing.Size(0x22a, 0x6f);
            this.vSplitContainer3.SplitterDistance = 0x10d;
            this.vSplitContainer3.SplitterWidth = 5;
            this.vSplitContainer3.TabIndex = 7;
            this.vSplitContainer3.TabStop = false;
            this.vLabel3.BackColor = SystemColors.Control;
            this.vLabel3.ForeColor = SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(-3, 2);
            this.vLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(0x81, 20);
            this.vLabel3.TabIndex = 1;
            this.vLabel3.Text = "Code &NAF (APE):";
            this.vLabel3.TextAlign = ContentAlignment.BottomLeft;
            this.schemaSIRET.Affichage = SchemaTextBox.TAffichage.Text_Upper;
            this.schemaSIRET.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.schemaSIRET.Champs = "siret";
            this.schemaSIRET.FileSchema = this.TableSchema;
            this.schemaSIRET.ForceColor = false;
            this.schemaSIRET.Location = new System.Drawing.Point(0, 80);
            this.schemaSIRET.Margin = new System.Windows.Forms.Padding(4);
            this.schemaSIRET.Name = "schemaSIRET";
            this.schemaSIRET.Size = new System.Drawing.Size(265, 0x16);
            this.schemaSIRET.SupportTransparency = false;
            this.schemaSIRET.TabIndex = 4;
            this.schemaSIRET.TextInterieur = "";
            this.schemacode_naf.Affichage = SchemaTextBox.TAffichage.Text_Upper;
            this.schemacode_naf.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.schemacode_naf.Champs = "code_naf";
            this.schemacode_naf.FileSchema = this.TableSchema;
            this.schemacode_naf.ForceColor = false;
            this.schemacode_naf.Location = new System.Drawing.Point(0, 0x1c);
            this.schemacode_naf.Margin = new System.Windows.Forms.Padding(4);
            this.schemacode_naf.Name = "schemacode_naf";
            this.schemacode_naf.Size = new System.Drawing.Size(265, 0x16);
            this.schemacode_naf.SupportTransparency = false;
            this.schemacode_naf.TabIndex = 2;
            this.schemacode_naf.TextInterieur = "";
            this.vLabel4.BackColor = SystemColors.Control;
            this.vLabel4.ForeColor = SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(-3, 0x39);
            this.vLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(0x81, 20);
            this.vLabel4.TabIndex = 3;
            this.vLabel4.Text = "SIREN";
            this.vLabel4.TextAlign = ContentAlignment.BottomLeft;
            this.schrcs.Affichage = SchemaTextBox.TAffichage.Text_Upper;
            this.schrcs.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.schrcs.Champs = "rcs";
            this.schrcs.FileSchema = this.TableSchema;
            this.schrcs.ForceColor = false;
            this.schrcs.Location = new System.Drawing.Point(9, 80);
            this.schrcs.Margin = new System.Windows.Forms.Padding(4);
            this.schrcs.Name = "schrcs";
            this.schrcs.Size = new System.Drawing.Size(0x10d, 0x16);
            this.schrcs.SupportTransparency = false;
            this.schrcs.TabIndex = 8;
            this.schrcs.TextInterieur = "";
            this.vLabel6.BackColor = SystemColors.Control;
            this.vLabel6.ForeColor = SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(4, 0x39);
            this.vLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(0xfb, 20);
            this.vLabel6.TabIndex = 7;
            this.vLabel6.Text = "RCS";
            this.vLabel6.TextAlign = ContentAlignment.MiddleLeft;
            this.vLabel5.BackColor = SystemColors.Control;
            this.vLabel5.ForeColor = SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(4, 2);
            this.vLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(260, 0x1a);
            this.vLabel5.TabIndex = 5;
            this.vLabel5.Text = "Numéro TVA Intracommunautaire";
            this.vLabel5.TextAlign = ContentAlignment.MiddleLeft;
            this.schematva_intra.Affichage = SchemaTextBox.TAffichage.Text_Upper;
            this.schematva_intra.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.schematva_intra.Champs = "tva_intra";
            this.schematva_intra.FileSchema = this.TableSchema;
            this.schematva_intra.ForceColor = false;
            this.schematva_intra.Location = new System.Drawing.Point(9, 0x1c);
            this.schematva_intra.Margin = new System.Windows.Forms.Padding(4);
            this.schematva_intra.Name = "schematva_intra";
            this.schematva_intra.Size = new System.Drawing.Size(0x10d, 0x16);
            this.schematva_intra.SupportTransparency = false;
            this.schematva_intra.TabIndex = 6;
            this.schematva_intra.TextInterieur = "";
            this.browseColumnHeaderCPVilleCP.AutoGt = true;
            this.browseColumnHeaderCPVilleCP.ChampSQL = "code_poste";
            this.browseColumnHeaderCPVilleCP.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVilleCP.ColForeColor = Color.Black;
            this.browseColumnHeaderCPVilleCP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVilleCP.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderCPVilleCP.IconPackImg = null;
            this.browseColumnHeaderCPVilleCP.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderCPVilleCP.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVilleVille.AutoGt = true;
            this.browseColumnHeaderCPVilleVille.ChampSQL = "ville";
            this.browseColumnHeaderCPVilleVille.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVilleVille.ColForeColor = Color.Black;
            this.browseColumnHeaderCPVilleVille.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVilleVille.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderCPVilleVille.IconPackImg = null;
            this.browseColumnHeaderCPVilleVille.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderCPVilleVille.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPCP.AutoGt = true;
            this.browseColumnHeaderCPCP.ChampSQL = "code_poste";
            this.browseColumnHeaderCPCP.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPCP.ColForeColor = Color.Black;
            this.browseColumnHeaderCPCP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPCP.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderCPCP.IconPackImg = null;
            this.browseColumnHeaderCPCP.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderCPCP.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVille.AutoGt = true;
            this.browseColumnHeaderCPVille.ChampSQL = "ville";
            this.browseColumnHeaderCPVille.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVille.ColForeColor = Color.Black;
            this.browseColumnHeaderCPVille.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCPVille.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderCPVille.IconPackImg = null;
            this.browseColumnHeaderCPVille.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderCPVille.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVilleCP.AutoGt = true;
            this.browseColumnHeaderVilleCP.ChampSQL = "code_poste";
            this.browseColumnHeaderVilleCP.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVilleCP.ColForeColor = Color.Black;
            this.browseColumnHeaderVilleCP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVilleCP.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderVilleCP.IconPackImg = null;
            this.browseColumnHeaderVilleCP.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderVilleCP.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVilleVille.AutoGt = true;
            this.browseColumnHeaderVilleVille.ChampSQL = "ville";
            this.browseColumnHeaderVilleVille.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVilleVille.ColForeColor = Color.Black;
            this.browseColumnHeaderVilleVille.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVilleVille.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderVilleVille.IconPackImg = null;
            this.browseColumnHeaderVilleVille.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderVilleVille.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVil.AutoGt = true;
            this.browseColumnHeaderVil.ChampSQL = "ville";
            this.browseColumnHeaderVil.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVil.ColForeColor = Color.Black;
            this.browseColumnHeaderVil.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVil.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderVil.IconPackImg = null;
            this.browseColumnHeaderVil.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderVil.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVil.Text = "Ville";
            this.browseColumnHeaderCode.AutoGt = true;
            this.browseColumnHeaderCode.ChampSQL = "code_poste";
            this.browseColumnHeaderCode.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCode.ColForeColor = Color.Black;
            this.browseColumnHeaderCode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCode.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderCode.IconPackImg = null;
            this.browseColumnHeaderCode.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderCode.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCode.Text = "Code postal";
            this.browseColumnHeaderCP.AutoGt = true;
            this.browseColumnHeaderCP.ChampSQL = "code_poste";
            this.browseColumnHeaderCP.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCP.ColForeColor = Color.Black;
            this.browseColumnHeaderCP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCP.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderCP.IconPackImg = null;
            this.browseColumnHeaderCP.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderCP.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderCP.Text = "Code postal";
            this.browseColumnHeaderVille.AutoGt = true;
            this.browseColumnHeaderVille.ChampSQL = "ville";
            this.browseColumnHeaderVille.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVille.ColForeColor = Color.Black;
            this.browseColumnHeaderVille.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVille.ForeColor = SystemColors.ControlText;
            this.browseColumnHeaderVille.IconPackImg = null;
            this.browseColumnHeaderVille.MargeColumn = new Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderVille.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.browseColumnHeaderVille.Text = "Ville";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.Controls.Add(this.vSplitContainer1);
            base.Controls.Add(this.vGroupMain);
            base.Controls.Add(this.vTabFormConteneur);
            base.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(0x360, 0x2ba);
            base.Name = "ClientsModif";
            base.ParentResizable = true;
            base.Size = new System.Drawing.Size(0x489, 0x2ba);
            base.Resize += new EventHandler(this.ClientsModif_Resize);
            this.vTabFormConteneur.ResumeLayout(false);
            this.vTabPage1.ResumeLayout(false);
            this.vGroupeCarte.ResumeLayout(false);
            this.vGroupBoxInfosComp.ResumeLayout(false);
            this.vGroupBoxSexe.ResumeLayout(false);
            this.vGroupBoxSexe.PerformLayout();
            this.vGroupBoxCoordTel.ResumeLayout(false);
            this.vGroupBoxCoordTel.PerformLayout();
            this.vSplitContainer2.Panel1.ResumeLayout(false);
            this.vSplitContainer2.Panel1.PerformLayout();
            this.vSplitContainer2.Panel2.ResumeLayout(false);
            this.vSplitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.vSplitContainer2).EndInit();
            this.vSplitContainer2.ResumeLayout(false);
            this.vGroupBoxCoord.ResumeLayout(false);
            this.vGroupBoxCoord.PerformLayout();
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.vSplitContainer1.Panel1.ResumeLayout(false);
            this.vSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.vSplitContainer1).EndInit();
            this.vSplitContainer1.ResumeLayout(false);
            this.vSplitContainer3.Panel1.ResumeLayout(false);
            this.vSplitContainer3.Panel1.PerformLayout();
            this.vSplitContainer3.Panel2.ResumeLayout(false);
            this.vSplitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.vSplitContainer3).EndInit();
            this.vSplitContainer3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Gives other classes in the assembly the RecordMetier check. Calling through base skips
        /// the override below, so none of its checks run.
        /// </summary>
        internal bool iCheckData()
        {
            return base.CheckData();
        }

        /// <summary>
        /// Calls the base PrepareData only, so the control values are not copied into
        /// _MetierClient.
        /// </summary>
        internal void iPrepareData()
        {
            base.PrepareData();
        }

        /// <summary>
        /// Marks the record as saved under the given member number. For example, 42 becomes the
        /// reference "42".
        /// </summary>
        internal void iSetRef(long no_membre)
        {
            base._Reference = no_membre.ToString();
            base._ValidatedRecord = true;
        }

        /// <summary>
        /// Returns false if any check fails. An empty postcode or city fails first, and only when
        /// ForceCpVille is set. Then come the business-object checks, and last the VAT number
        /// check.
        /// </summary>
        protected override bool CheckData()
        {
            bool flag = true;
            if ((this.avVille1.CodePostal == "") || (this.avVille1.Ville == ""))
            {
                if (Parametre.CurrentUser.Params.LocalComportement.OptionClient.ForceCpVille)
                {
                    new VCtrlHotSpot(this.avVille1, 150994945);
                    flag = false;
                }
            }
            // Turned off by error 19, so a number the business object already rejected is not sent
            // for verification.
            bool tvaok = true;
            // Because of the short-circuit, a failed postcode check stops the business checks, and
            // none of their hotspots appear. Each error code is mapped to the control that gets
            // the hotspot. Codes 6, 10 and 11 make the lookup controls report a missing value
            // themselves. Codes with no case mark nothing.
            bool result = flag && this._MetierClient.CheckData(new ContexteFrontEnd(new ProgressTraitment()), delegate (object sender, CMetier.CheckDataEventArgs e) {
                switch (e.Erreur)
                {
                    case 1:
                        new VCtrlHotSpot(this.vTextBoxNom, 150994945);
                        break;

                    case 2:
                        new VCtrlHotSpot(this.vNumericUpDownAA1, 150994997);
                        break;

                    case 3:
                        new VCtrlHotSpot(this.vNumericUpDownAA2, 150994997);
                        break;

                    case 4:
                        new VCtrlHotSpot(this.vNumericUpDownAA3, 150994997);
                        break;

                    case 5:
                        new VCtrlHotSpot(this.vTextBoxEMail, 150994970);
                        break;

                    case 6:
                        this.avRechFileCarte.CheckMustExist(true);
                        break;

                    case 10:
                        this.avPays1.CheckMustExist(true);
                        break;

                    case 11:
                        this.avRechercheMagasin.CheckMustExist(true);
                        break;

                    case 12:
                        new VCtrlHotSpot(this.vTextBoxCodeClient, 150995001);
                        break;

                    case 13:
                        new VCtrlHotSpot(this.avPhoneTelPortable, 150995093);
                        break;

                    case 14:
                        new VCtrlHotSpot(this.avPhoneTelBureau, 150995093);
                        break;

                    case 15:
                        new VCtrlHotSpot(this.avPhoneTelAutre, 150995093);
                        break;

                    case 16:
                        new VCtrlHotSpot(this.avPhoneFax, 150995093);
                        break;

                    case 17:
                        new VCtrlHotSpot(this.schemacode_naf, 150995098);
                        break;

                    case 18:
                        new VCtrlHotSpot(this.schemaSIRET, 150995098);
                        break;

                    case 19:
                        new VCtrlHotSpot(this.schematva_intra, 150995098);
                        tvaok = false;
                        break;

                    case 20:
                        new VCtrlHotSpot(this.schemaRaison, 150994945);
                        break;

                    case 21:
                        new VCtrlHotSpot(this.vTextBoxAdr1, 150995098);
                        break;

                    case 22:
                        new VCtrlHotSpot(this.avVille1, 150995098);
                        break;
                }
            });
            // Verifies only a non-empty number that differs from the last one loaded or accepted.
            // This runs even when result is already false.
            if ((this.oldtvacode != this._MetierClient.GetMembreTVAIntra()) && tvaok && (this._MetierClient.GetMembreTVAIntra() != ""))
            {
                MetierSociete.VatValidationResponse response = MetierSociete.Verification(this._MetierClient.GetMembreTVAIntra(), this._MetierClient.GetAdressesNoPays());
                // A rejected number marks the field and makes the save fail.
                if (!response.isValid)
                {
                    new VCtrlHotSpot(this.schematva_intra, new UEG_Error(150995109, new object[] { "Le code de TVA Intracommunautaire n'est pas un code de TVA valide" }));
                    result = false;
                }
                else
                {
                    // Remembering the accepted number means saving again does not query it a
                    // second time.
                    this.oldtvacode = this._MetierClient.GetMembreTVAIntra();
                    // When the response's vatNumber is "0", the number counts as valid but no name
                    // is copied and nothing is shown.
                    if (response.vatNumber != "0")
                    {
                        // The returned name replaces the company name, in both the business object
                        // and the text box.
                        this._MetierClient.SetMembreRaisonSocial(response.name);
                        this.schemaRaison.Text = response.name;
                        // The returned address holds literal "\n" sequences. These are turned into
                        // real line breaks for the message box.
                        MessageBox.Show(base.FindForm(), LoadPack.Translate("Le numéro de TVA Intracommunautaire a été vérifié et est valide.\n\nInformations retournées par la commission européenne :\n\n") + LoadPack.Translate("Numéro de TVA : ") + response.vatNumber + "\n" + LoadPack.Translate("Nom : ") + response.name + "\n" + LoadPack.Translate("Adresse : ") + response.address.Replace("\\n", "\n") + "\n\n", LoadPack.Translate("Vérification du numéro de TVA Intracommunautaire"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Marks a day above 31 but keeps the value. Any day up to 31 passes, whatever the month,
        /// so 32 is flagged while 31 in February is not.
        /// </summary>
        private void vNumericUpDownJJ1_ValueChanged(object sender, EventArgs e)
        {
            if (this.vNumericUpDownJJ1.Value > 31m)
            {
                new VCtrlHotSpot(this.vNumericUpDownJJ1, MsgError);
            }
        }

        private void vNumericUpDownJJ2_ValueChanged(object sender, EventArgs e)
        {
            if (this.vNumericUpDownJJ2.Value > 31m)
            {
                new VCtrlHotSpot(this.vNumericUpDownJJ2, MsgError);
            }
        }

        private void vNumericUpDownJJ3_ValueChanged(object sender, EventArgs e)
        {
            if (this.vNumericUpDownJJ3.Value > 31m)
            {
                new VCtrlHotSpot(this.vNumericUpDownJJ3, MsgError);
            }
        }

        /// <summary>
        /// Recomputes the age from day, month and birth year whenever the birth month changes.
        /// </summary>
        private void avComboMonth1_DataChanged(object sender, EventArgs e)
        {
            this.vNumericUpDownAge.ValueInt = FormatDate.CalculAge(this.vNumericUpDownJJ1.ValueInt, this.avComboMonthMM1.Value, this.vNumericUpDownAA1.ValueInt);
        }

        /// <summary>
        /// A year of 0 means no year and is not range-checked. Otherwise it must lie between 1850
        /// and the current year: 1849 is flagged. The age is recomputed in all cases.
        /// </summary>
        private void vNumericUpDownAA1_ValueChanged(object sender, EventArgs e)
        {
            if (this.vNumericUpDownAA1.Value != 0m)
            {
                if ((this.vNumericUpDownAA1.Value < 1850m) || (this.vNumericUpDownAA1.Value > DateTime.Now.Year))
                {
                    new VCtrlHotSpot(this.vNumericUpDownAA1, MsgError);
                }
            }
            this.vNumericUpDownAge.ValueInt = FormatDate.CalculAge(this.vNumericUpDownJJ1.ValueInt, this.avComboMonthMM1.Value, this.vNumericUpDownAA1.ValueInt);
        }

        /// <summary>
        /// Same year range rule as the birth year, but no age depends on this date.
        /// </summary>
        private void vNumericUpDownAA2_ValueChanged(object sender, EventArgs e)
        {
            if (this.vNumericUpDownAA2.Value != 0m)
            {
                if ((this.vNumericUpDownAA2.Value < 1850m) || (this.vNumericUpDownAA2.Value > DateTime.Now.Year))
                {
                    new VCtrlHotSpot(this.vNumericUpDownAA2, MsgError);
                }
            }
        }

        /// <summary>
        /// Same year range rule as the birth year, for the second event date.
        /// </summary>
        private void vNumericUpDownAA3_ValueChanged(object sender, EventArgs e)
        {
            if (this.vNumericUpDownAA3.Value != 0m)
            {
                if ((this.vNumericUpDownAA3.Value < 1850m) || (this.vNumericUpDownAA3.Value > DateTime.Now.Year))
                {
                    new VCtrlHotSpot(this.vNumericUpDownAA3, MsgError);
                }
            }
        }

        /// <summary>
        /// Gives the four header fields equal widths in one row. For a 1161-pixel group, (1161 -
        /// 32) / 4 = 282 by integer division. Each field starts 6 pixels right of the one before,
        /// and its label sits 3 pixels left of its field.
        /// </summary>
        private void ClientsModif_Resize(object sender, EventArgs e)
        {
            int num = (this.vGroupMain.Width - 0x20) / 4;
            this.vTextBoxCodeClient.Width = num;
            this.avDateCrea.Width = num;
            this.avRechercheMagasin.Width = num;
            this.vCombTypeClient.Width = num;
            this.avDateCrea.Location = new System.Drawing.Point(this.vTextBoxCodeClient.Right + 6, this.avDateCrea.Location.Y);
            this.vLabelDateCrea.Location = new System.Drawing.Point(this.avDateCrea.Location.X - 3, this.vLabelDateCrea.Location.Y);
            this.avRechercheMagasin.Location = new System.Drawing.Point(this.avDateCrea.Right + 6, this.avRechercheMagasin.Location.Y);
            this.vLabelMagasin.Location = new System.Drawing.Point(this.avRechercheMagasin.Location.X - 3, this.vLabelMagasin.Location.Y);
            this.vCombTypeClient.Location = new System.Drawing.Point(this.avRechercheMagasin.Right + 6, this.vCombTypeClient.Location.Y);
            this.vLabelTypeClient.Location = new System.Drawing.Point(this.vCombTypeClient.Location.X - 3, this.vLabelTypeClient.Location.Y);
        }

        /// <summary>
        /// Matches the "membre" table set on TableSchema.
        /// </summary>
        protected override string GetSQLTableName()
        {
            return "membre";
        }

        /// <summary>
        /// Also turns on the parent window's maximize box, so ParentForm must already exist when
        /// the title is requested.
        /// </summary>
        protected override string GetTitleOnCreate()
        {
            this.ParentForm.MaximizeBox = true;
            return LoadPack.Translate("Création d'un client");
        }

        protected override string GetTitleOnUpdate()
        {
            this.ParentForm.MaximizeBox = true;
            return LoadPack.Translate("Modification d'un client");
        }

        /// <summary>
        /// Loads the client whose number is _Reference converted to Int64. The diffusion list is
        /// filled at once with GeneListeNonThread, not in the background way OnOpeningCreation
        /// uses.
        /// </summary>
        protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            ContexteFrontEnd contexte = new ContexteFrontEnd(LoadingTraitment);
            this._MetierClient = piu_Clients.MetierClient.LoadFromClient(contexte, Convert.ToInt64(base._Reference), null);
            this._MetierClient.ForceInsertionImport = false;
            this.browseCliDiffusion1.Liste = this._MetierClient.GetDiffusions(contexte);
            this.browseCliDiffusion1.GeneListeNonThread();
            return this._MetierClient;
        }

        /// <summary>
        /// Fills the defaults for a new client. PaysDefaut was checked as non-empty in the
        /// constructor, but it must also convert to a number here. The store comes from the current
        /// token and the store filter is on. The client code is the barcode from SetBrowseContext.
        /// </summary>
        protected override void OnOpeningCreation()
        {
            base.OnOpeningCreation();
            this.avPays1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;
            this.avVille1.Init(new long?(Convert.ToInt64(Parametre.CurrentUser.Params.LocalComportement.PaysDefaut)));
            this.avRechercheMagasin.AucunFiltre = false;
            this.avRechercheMagasin.Choix = Replicateur.CurrentToken.NoMagasin;
            this.vTextBoxIdent.Text = this._MetierClient.GetMembreIdent();
            this.vTextBoxIdent.SelectAll();
            this.vTextBoxCodeClient.Text = this._CodeBarreCarte;
            switch (this._MetierClient.GetMembreSexe())
            {
                case Sexe.Homme:
                    this.vRadioButtonHomme.Checked = true;
                    break;

                case Sexe.Femme:
                    this.vRadioButtonFemme.Checked = true;
                    break;

                default:
                    this.vRadioButtonInconnu.Checked = true;
                    break;
            }
            this.vCombTypeClient.SelectedItem = this._MetierClient.GetFamilleClientTypeClient();
            // The box is checked when the user's default account type matches the new client's
            // type.
            this.vCheckCompte.Checked = Parametre.CurrentUser.Params.LocalComportement.OptionClient.TypeCompte == this._MetierClient.GetFamilleClientTypeCompte();
            this.avRechFileCarte.Choix = this._No_Carte;
            this.avRechFileCarte.Enabled = Replicateur.CurrentRights.ContainsAll(new CSTRights[] { CSTRights.Clients_ChangerCarteClient });
            // The first delegate fetches the diffusions into diffli. The second hands that list to
            // the browse control and builds it, so the captured variable carries the result
            // between the two steps.
            List<piu_Clients.MetierClient.Diffusion> diffli = new List<piu_Clients.MetierClient.Diffusion>();
            SGBDM.Action(this.FindForm(), delegate (ContexteFrontEnd c) {
                diffli = this._MetierClient.GetDiffusions(c);
            }, delegate (Traitment t) {
                this.browseCliDiffusion1.Liste = diffli;
                this.browseCliDiffusion1.GeneListe();
            }, null, true);
            this.vTabFormConteneur.PublishContextChanged(this);
        }

        /// <summary>
        /// Copies every control back into _MetierClient, mirroring DataLoaded's field pairings.
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();
            this._MetierClient.SetMembreIdent(this.vTextBoxIdent.Text);
            this._MetierClient.SetMembreNom(this.vTextBoxNom.Text);
            this._MetierClient.SetMembrePrenom(this.vTextBoxPrenom.Text);
            this._MetierClient.SetMembreTel2(this.avPhoneTelBureau.Number);
            this._MetierClient.SetMembreTel1(this.avPhoneTelPortable.Number);
            this._MetierClient.SetMembreMail(this.vTextBoxEMail.Text);
            // The explicit casts to short keep only the low 16 bits in an unchecked context, so
            // 40000 would become -25536.
            this._MetierClient.SetMembreJJ1((short) this.vNumericUpDownJJ1.ValueInt);
            this._MetierClient.SetMembreJJ2((short) this.vNumericUpDownJJ2.ValueInt);
            this._MetierClient.SetMembreJJ3((short) this.vNumericUpDownJJ3.ValueInt);
            this._MetierClient.SetMembreMM1((short) this.avComboMonthMM1.Value);
            this._MetierClient.SetMembreMM2((short) this.avComboMonthMM2.Value);
            this._MetierClient.SetMembreMM3((short) this.avComboMonthMM3.Value);
            this._MetierClient.SetMembreAA1((short) this.vNumericUpDownAA1.ValueInt);
            this._MetierClient.SetMembreAA2((short) this.vNumericUpDownAA2.ValueInt);
            this._MetierClient.SetMembreAA3((short) this.vNumericUpDownAA3.ValueInt);
            this._MetierClient.SetMembreCrit1((short) this.vNumericUpDownCrit1.ValueInt);
            this._MetierClient.SetMembreCrit2((short) this.vNumericUpDownCrit2.ValueInt);
            this._MetierClient.SetMembreCrit3((short) this.vNumericUpDownCrit3.ValueInt);
            this._MetierClient.SetCompteDepart(new decimal?(this.vCompte.Value));
            this._MetierClient.SetMembreRaisonSocial(this.schemaRaison.Text);
            this._MetierClient.SetMembreNAF(this.schemacode_naf.Text);
            this._MetierClient.SetMembreSIRET(this.schemaSIRET.Text);
            this._MetierClient.SetMembreTVAIntra(this.schematva_intra.Text);
            this._MetierClient.RCS = this.schrcs.Text;
            this._MetierClient.SetAdressesAdresse1(this.vTextBoxAdr1.Text);
            this._MetierClient.SetAdressesAdresse2(this.vTextBoxAdr2.Text);
            this._MetierClient.SetAdressesAdresse3(this.vTextBoxAdr3.Text);
            this._MetierClient.SetAdressesCodePostal(this.avVille1.CodePostal);
            this._MetierClient.SetAdressesVille(this.avVille1.Ville);
            this._MetierClient.SetAdressesTel1(this.avPhoneTelAutre.Number);
            this._MetierClient.SetAdressesFax(this.avPhoneFax.Number);
            this._MetierClient.SetFamilleClientDateCreate(this.avDateCrea.Date);
            this._MetierClient.SetAdressesNoPays(this.avPays1.NextGenChoix);
            // With no store chosen, the number 0 is stored.
            this._MetierClient.SetFamilleClientNoMagasin(this.avRechercheMagasin.NextGenChoix.GetValueOrDefault());
            this._MetierClient.SetFamilleClientTypeClient((TypeClient) this.vCombTypeClient.SelectedItem);
            // The checkbox picks between the two account types; no other TypeCompte value can come
            // from this form.
            if (this.vCheckCompte.Checked)
            {
                this._MetierClient.SetFamilleClientTypeCompte(TypeCompte.Client);
            }
            else
            {
                this._MetierClient.SetFamilleClientTypeCompte(TypeCompte.Membre);
            }
            // Exactly one radio button is checked. If neither Homme nor Femme is checked, Inconnu
            // is stored.
            if (this.vRadioButtonHomme.Checked)
            {
                this._MetierClient.SetMembreSexe(Sexe.Homme);
            }
            else if (this.vRadioButtonFemme.Checked)
            {
                this._MetierClient.SetMembreSexe(Sexe.Femme);
            }
            else
            {
                this._MetierClient.SetMembreSexe(Sexe.Inconnu);
            }
            // Lets the tab container write its own controls after the main fields.
            this.vTabFormConteneur.ReturnControls(this);
            // The barcode and password are written only on creation. _ModPasse is non-empty only
            // after context "2" in SetBrowseContext.
            if (base.IsInCreation)
            {
                this._MetierClient.SetCodeBarre(this.vTextBoxCodeClient.Text);
                if (this._ModPasse != "")
                {
                    this._MetierClient.SetMembreMotDePasse(this._ModPasse);
                }
            }
            this._MetierClient.SetNoTypeCarte(this.avRechFileCarte.NextGenChoix);
        }

        /// <summary>
        /// Saves in one of three ways. A new client is first checked for existing matches. An
        /// existing client whose birthday changed needs a rights check. Any other client is written
        /// directly.
        /// </summary>
        protected override void WritingData(DesignProgress.Traitment WritingTraitment, object Data)
        {
            long? no_membre = this._MetierClient.GetMembreNoMembre();
            ContexteFrontEnd ctx = new ContexteFrontEnd((ProgressTraitment) WritingTraitment);
            if (!no_membre.HasValue)
            {
                bool doublon = false;
                // Returns the member numbers of possible existing matches, and sets doublon
                // through ref.
                List<long> list = this._MetierClient.IsExistBase(ctx, ref doublon);
                if (list.Count > 0)
                {
                    // Shows the duplicate picker after this call returns, and leaves WritingData
                    // at once without writing anything yet.
                    this.BeginInvoke(new Action(delegate
                    {
                        SelectionClient sc = new SelectionClient(list);
                        sc.ApresParentReactive += delegate (object sender, EventArgs e) {
                            // OK loads the chosen existing client instead of creating a new one.
                            if (sc.DialogResult == DialogResult.OK)
                            {
                                no_membre = sc.NoMembre;
                                // The validated flag is set both before and after LoadData, so it
                                // is true once loading returns.
                                this._ValidatedRecord = true;
                                this.LoadData(sc.NoMembre.Value, false, "");
                                this._ValidatedRecord = true;
                            }
                            else if (sc.DialogResult == DialogResult.Cancel)
                            {
                                // Cancel creates the client anyway. When doublon is set, the
                                // Clients_CreerDoublon authorization must pass first, and if it is
                                // refused nothing is written.
                                if (doublon)
                                {
                                    AvControl.VBVerrouNext.Autorisation(ctx, CSTRights.Clients_CreerDoublon, CSTRights.Clients_CreerDoublon_Solution, base.FindForm(), new UMsgLogCSTRights(logger.ULog.AppLog), delegate {
                                        SGBDM.Action(base.FindForm(), delegate (ContexteFrontEnd c) {
                                            base.WritingData(WritingTraitment, Data);
                                            no_membre = this._MetierClient.GetMembreNoMembre();
                                            this.creeCarte(ctx, no_membre);
                                        }, delegate (Traitment t) {
                                            // After the write, the new member number becomes the
                                            // reference, and the form closes.
                                            this._Reference = ((no_membre == null) ? null : no_membre.ToString());
                                            this._ValidatedRecord = true;
                                            base.FindForm().Close();
                                        }, null, true);
                                    }, delegate {
                                    });
                                }
                                else
                                {
                                    SGBDM.Action(base.FindForm(), delegate (ContexteFrontEnd c) {
                                        base.WritingData(WritingTraitment, Data);
                                        no_membre = this._MetierClient.GetMembreNoMembre();
                                        this.creeCarte(ctx, no_membre);
                                    }, delegate (Traitment t) {
                                        this._Reference = ((no_membre == null) ? null : no_membre.ToString());
                                        this._ValidatedRecord = true;
                                        base.FindForm().Close();
                                    }, null, true);
                                }
                            }
                        };
                        sc.ShowOwned(base.FindForm());
                    }));
                    return;
                }
                // With no match found, the write happens here. creeCarte receives no_membre as
                // read before the write, which is null for a new client.
                base.WritingData(WritingTraitment, Data);
                this.creeCarte(ctx, no_membre);
            }
            else if (this._MetierClient.IsModificationAnniversaire)
            {
                // The reference is cleared and the record marked unvalidated while authorization
                // is pending, so nothing counts as saved yet.
                this._Reference = null;
                this._ValidatedRecord = false;
                this.BeginInvoke(new Action(delegate
                {
                    // The Anniversaire_Creer_Modifer_Valeur right decides whether the changed
                    // birthday may be saved.
                    AvControl.VBVerrouNext.Autorisation(ctx, CSTRights.Anniversaire_Creer_Modifer_Valeur, CSTRights.Anniversaire_Creer_Modifer_Valeur_Solution, base.FindForm(), new UMsgLogCSTRights(logger.ULog.AppLog), delegate {
                        SGBDM.Action(base.FindForm(), delegate (ContexteFrontEnd c) {
                            base.WritingData(WritingTraitment, Data);
                            no_membre = this._MetierClient.GetMembreNoMembre();
                            this.creeCarte(ctx, no_membre);
                        }, delegate (Traitment t) {
                            this._Reference = ((no_membre == null) ? null : no_membre.ToString());
                            this._ValidatedRecord = true;
                            base.FindForm().Close();
                        }, null, true);
                    }, delegate {
                        // On refusal the reference and validated flag are restored, a message is
                        // shown, and the form stays open with nothing written.
                        this._Reference = ((no_membre == null) ? null : no_membre.ToString());
                        this._ValidatedRecord = true;
                        MessageBox.Show(base.FindForm(), LoadPack.Translate("La date d'anniversaire ne peut modifier une nouvelle fois, contacter votre administrateur."), LoadPack.Translate("Attention"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    });
                }));
            }
            else
            {
                base.WritingData(WritingTraitment, Data);
            }
        }

        /// <summary>
        /// Prints a card only when the EltronAutoCli option is on and the number passed in is null.
        /// The card printed is the member's highest card number: with cards 10 and 12, "12" is
        /// printed. If the member has no card, nothing is printed.
        /// </summary>
        private void creeCarte(ContexteMetier ctx, long? no_membre)
        {
            if (ParamIDirect.OptionIDirect.EltronAutoCli && !no_membre.HasValue)
            {
                long? nullable = (long?) ctx.SQLReader($"SELECT Max(no_carte) FROM carte WHERE no_membre = {this._MetierClient.GetMembreNoMembre()}");
                if (nullable.HasValue)
                {
                    ListeCartes.PrintCarte(WindowsManager.Manager.MainWindow, new string[] { nullable.HasValue ? nullable.GetValueOrDefault().ToString() : null });
                }
            }
        }

        /// <summary>
        /// Ties the client type to the company name. A name typed while the type is
        /// ToBeAutoDetermined switches it to Societe, and clearing the name while the type is
        /// Societe switches it back. Other types are never touched.
        /// </summary>
        private void schemaRaison_TextChanged(object sender, EventArgs e)
        {
            if ((this.schemaRaison.Text != "") && ((TypeClient) this.vCombTypeClient.SelectedItem == TypeClient.ToBeAutoDetermined))
            {
                this.vCombTypeClient.SelectedItem = TypeClient.Societe;
            }
            else if ((this.schemaRaison.Text == "") && ((TypeClient) this.vCombTypeClient.SelectedItem == TypeClient.Societe))
            {
                this.vCombTypeClient.SelectedItem = TypeClient.ToBeAutoDetermined;
            }
        }

        /// <summary>
        /// Checking the box on an existing client asks to confirm merging the family's card
        /// accounts. Cancel unchecks it again, and that second change skips the prompt because
        /// Checked is false.
        /// </summary>
        private void vCheckCompte_CheckedChanged(object sender, EventArgs e)
        {
            if (this.vCheckCompte.Checked && (!this._MetierClient.IsCreation() && (MessageBox.Show(base.FindForm(), LoadPack.Translate("Tous les comptes de toutes les cartes liées à la famille du client vont être fusionnés. Voulez-vous continuer?"), LoadPack.Translate("Attention"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)))
            {
                this.vCheckCompte.Checked = false;
            }
        }

        /// <summary>
        /// Needs at least one of last name or first name. Otherwise VerifNoms opens, and when it
        /// closes its values are copied back.
        /// </summary>
        private void vButtonCheckNames_Click(object sender, EventArgs e)
        {
            if ((this.vTextBoxNom.Text.Trim() == "") && (this.vTextBoxPrenom.Text.Trim() == ""))
            {
                new VCtrlHotSpot(this.vTextBoxPrenom, 150994945);
            }
            else
            {
                VerifNoms nomInterd = new VerifNoms(this.vTextBoxNom.Text, this.vTextBoxPrenom.Text);
                nomInterd.FormClosing += new FormClosingEventHandler(this.NewVerifNoms_FormClosing);
                nomInterd.Owner = (Form) this.GetWindow();
                nomInterd.ShowOwned();
            }
        }

        /// <summary>
        /// Suggests a title only when the title field is empty, so a typed title is never replaced.
        /// </summary>
        private void vRadioButtonFemme_CheckedChanged(object sender, EventArgs e)
        {
            if (this.vRadioButtonFemme.Checked && (this.vTextBoxIdent.Text == ""))
            {
                this.vTextBoxIdent.Text = LoadPack.Translate("Mme");
            }
        }

        private void vRadioButtonHomme_CheckedChanged(object sender, EventArgs e)
        {
            if (this.vRadioButtonHomme.Checked && (this.vTextBoxIdent.Text == ""))
            {
                this.vTextBoxIdent.Text = LoadPack.Translate("M.");
            }
        }

        /// <summary>
        /// Only during creation, the typed title sets the sex, ignoring case: "mlle." checks Femme
        /// and "Mr" checks Homme. Any other text, including empty, checks Inconnu.
        /// </summary>
        private void vTextBoxIdent_Leave(object sender, EventArgs e)
        {
            if (base.IsInCreation)
            {
                string upper = this.vTextBoxIdent.Text.ToUpper();
                if ((upper != null) && ((((upper == "M") || (upper == "MR")) || (upper == "M.")) || (upper == "MR.")))
                {
                    this.vRadioButtonHomme.Checked = true;
                }
                else if ((upper != null) && (((((upper == "MME") || (upper == "MRS")) || ((upper == "MLLE") || (upper == "MISS"))) || ((upper == "MME.") || (upper == "MRS."))) || ((upper == "MLLE.") || (upper == "MISS."))))
                {
                    this.vRadioButtonFemme.Checked = true;
                }
                else
                {
                    this.vRadioButtonInconnu.Checked = true;
                }
            }
        }

        /// <summary>
        /// Passes the chosen country to the city control and to the four phone controls.
        /// </summary>
        private void avPays1_ApresSelectionParBouton(object source, BrowseEventDataArgs e)
        {
            this.avVille1.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneTelAutre.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneTelBureau.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneTelPortable.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneFax.NoPays = this.avPays1.NextGenChoix;
        }

        /// <summary>
        /// Same country propagation as above, done when the country lookup validates a value.
        /// </summary>
        private void avPays1_DataValidated(object sender, EventArgs e)
        {
            this.avVille1.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneTelAutre.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneTelBureau.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneTelPortable.NoPays = this.avPays1.NextGenChoix;
            this.avPhoneFax.NoPays = this.avPays1.NextGenChoix;
        }

        /// <summary>
        /// Copies the names back on every close of the dialog, even when it returns them unchanged.
        /// </summary>
        private void NewVerifNoms_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.vTextBoxNom.Text = ((VerifNoms)sender).NomToSend;
            this.vTextBoxPrenom.Text = ((VerifNoms)sender).PrenomToSend;
        }

        /// <summary>
        /// Data is an object array. Item 0 selects the mode ("0", "1" or "2"), item 1 is the card
        /// barcode, and item 2 is the card type for modes "1" and "2". Barcode and password are
        /// cleared first, so any other mode leaves both empty.
        /// </summary>
        public override void SetBrowseContext(object Data)
        {
            object[] objArray = (object[]) Data;
            string str = (string) objArray[0];
            this._CodeBarreCarte = "";
            this._ModPasse = "";
            switch (str)
            {
                case "0":
                    this._CodeBarreCarte = (string) objArray[1];
                    if (base.IsInCreation)
                    {
                        // With manual barcode entry allowed and no barcode given, the code field
                        // is enabled so the user can type one.
                        if (Parametre.CurrentUser.Params.LocalComportement.OptionClient.SaisieCodeBarre && (this._CodeBarreCarte == ""))
                        {
                            this.vTextBoxCodeClient.Enabled = true;
                            return;
                        }
                        this.vTextBoxCodeClient.Enabled = false;
                    }
                    break;

                case "1":
                    this._CodeBarreCarte = (string) objArray[1];
                    if (base.IsInCreation)
                    {
                        // The barcode and card type are fixed by the caller, so both fields are
                        // locked.
                        this.vTextBoxCodeClient.Enabled = false;
                        this.avRechFileCarte.Enabled = false;
                        this.avRechFileCarte.Choix = (string) objArray[2];
                        this._No_Carte = (string) objArray[2];
                    }
                    break;

                case "2":
                    this._CodeBarreCarte = (string) objArray[1];
                    if (base.IsInCreation)
                    {
                        // The password is the hexadecimal MD5 hash of the trimmed barcode's UTF-8
                        // bytes.
                        this._ModPasse = Md5Hash.HexaHash(Encoding.UTF8.GetBytes(((string) objArray[1]).Trim()));
                        this.vTextBoxCodeClient.Enabled = false;
                        this.avRechFileCarte.Enabled = false;
                        this.avRechFileCarte.Choix = (string) objArray[2];
                        this._No_Carte = (string) objArray[2];
                    }
                    break;
            }
        }

        /// <summary>
        /// Reference du membre
        /// </summary>
        public string Reference
        {
            // Returns null when the base reference is not a string.
            get
            {
                return (this._Reference as string);
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this reads CarteDefaut even when
        /// the constructor then throws because it is empty.
        /// </summary>
        private string _No_Carte = Parametre.CurrentUser.Params.LocalComportement.OptionClient.CarteDefaut;
        private string _ModPasse = "";
        private string _CodeBarreCarte = "";
        /// <summary>
        /// VAT number at load time or at the last successful check. CheckData compares against it.
        /// </summary>
        private string oldtvacode = "";

    }
}
