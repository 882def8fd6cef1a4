/*
 * Edits one row of the "magasin" table through a MetierMagasin business object shown across four
 * tabs. The object comes from CreationMetier, ModificationMetier or CloneMetier, or from
 * OnOpeningCreation's background task. DataLoaded copies it into the controls, and the TextChanged
 * handlers push typed text straight back. PrepareData writes the lookups, flags, logos, combos and
 * hours just before saving. CheckData maps each validation error to the control it concerns. After
 * a write that touches the store the session runs on, the user's parameters are reloaded in the
 * background, re-applied and the window closed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using static LienSGBDM.SGBDM;
using logger;
using LoadResources;
using RepMetier;
using RepCommon.Constantes;
using RepCommon;
using RepGestionBase;
using piu_GestionStock;
using piu_GestionStock.Metier.BaseSetup;
using AvForm;
using RepGestionSQL;
using LienSGBDM;
using Parametre;
using TemplateObjet;
using ParamsControl = TemplateObjet.ParamsControl;
using ZalvarenControl = VegaControl;
using TemplateObjet.API;
using DesignProgress;
using Parametrage;

namespace BaseSetup
{
    /// <summary>
    /// Description résumée de ParamMagasinsModif.
    /// </summary>
    public class ParamMagasinsModif : TemplateRecord.RecordMetier
    {
        /// <summary>
        /// Business object shared by every method here. It is set by the creation, modification and
        /// clone overrides or by OnOpeningCreation's completion, and the TextChanged handlers
        /// dereference it without a null check, so it must be assigned before any bound text
        /// changes.
        /// </summary>
        private MetierMagasin _MetierMagasin;
        /// <summary>
        /// Hidden, zero-width group whose Text receives the store name in DataLoaded.
        /// </summary>
        private ZalvarenControl.VGroupBox vGroupMain;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalvarenControl.VTabPage vTabPage1;
        private ZalvarenControl.VGroupBox vGroupBox1;
        private SqlPhotosCollection.Diaporama vPictureBoxLogo;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxVille;
        private ZalvarenControl.VLabel vLabelCodeMag;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxEnseigne;
        private ZalvarenControl.VLabel vLabelEnseigne;
        private AvTextBox.AvRechFile avPays1;
        private ZalvarenControl.VLabel vLabelAdresse;
        private AvTextBox.AvRechFile avSimpleMagCodeDepot;
        private ZalvarenControl.VLabel vLabelCP;
        private LienSGBDM.UIs.SchemaNumericUpDown vNumericUpDownCodeMag;
        private ZalvarenControl.VLabel vLabelVille;
        private ZalvarenControl.VCheckBox vCheckBoxCodeDepot;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr1;
        private AvTextBox.AvRechFile avRechercheSte;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr2;
        private ZalvarenControl.VLabel vLabelSte;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxAdr3;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxCP;
        private ZalvarenControl.VLabel vLabelPays;
        private ZalvarenControl.VGroupBox vGroupBoxTels;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxWeb1;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxEmail1;
        private ZalvarenControl.VLabel vLabelTelAutre;
        private ZalvarenControl.VLabel vLabelTelPortable;
        private ZalvarenControl.VLabel vLabelWeb1;
        private ZalvarenControl.VLabel vLabelEmail1;
        private ZalvarenControl.VLabel vLabelFax;
        private ZalvarenControl.VLabel vLabelTelBureau;
        private ZalvarenControl.VGroupBox vGroupBoxMonnaie;
        private ZalvarenControl.VCheckBox vCheckBoxUseMoney2;
        private AvTextBox.AvRechFile avRechercheMonnaie2;
        private AvTextBox.AvRechFile avRechercheMonnaie;
        /// <summary>
        /// Tab container: _RecherchePluginMetier scans its TabForms, and PublishContextChanged is
        /// called on it once the controls hold a loaded or new store.
        /// </summary>
        private AvForm.FormFlottante.ConteneurTabForm vContainer;
        private ZalvarenControl.VTabPage vTabPage2;
        /// <summary>
        /// Options grid for this store, filled from the business object's MetierParametre in
        /// DataLoaded and OnOpeningCreation.
        /// </summary>
        private ParamsUsers ParamsUsers;
        private ZalvarenControl.VTabPage vTabPage3;
        private ZalvarenControl.VSplitContainer vSplitContainer1;
        private ZalvarenControl.VGroupBox vGroupBox2;
        private SqlPhotosCollection.Diaporama vLogoTicket;
        private ZalvarenControl.VGroupBox vGroupBox3;
        private SqlPhotosCollection.Diaporama vLogoEtiquette;
        private AvTextBox.AvPhone avPhoneTelAutre;
        private AvTextBox.AvPhone avPhoneFax;
        private AvTextBox.AvPhone avPhoneTelBureau;
        private AvTextBox.AvPhone avPhoneTelPortable;
        private ZalvarenControl.VTabPage vTabPage4;
        private ZalvarenControl.VGroupBox vGroupBox5;
        private ZalvarenControl.VGroupBox vGroupBox4;
        private ZalvarenControl.VCheckBox vCheckBoxMagPro;
        private ZalvarenControl.VCheckBox vCheckBoxMagGallerie;
        private ZalvarenControl.VCheckBox vCheckBoxMagUsine;
        /// <summary>
        /// Enum-bound combos (MagasinTailles and MagasinSituationsGeo, set by their Enumeration
        /// strings); PrepareData reads SelectedItem back by casting to those enums.
        /// </summary>
        private ZalvarenControl.AvComboBoxEnum avComboBoxEnumTaille;
        private ZalvarenControl.AvComboBoxEnum avComboBoxEnumSituationGeo;
        private ZalvarenControl.VLabel vLabel2;
        private ZalvarenControl.VLabel vLabel1;
        private ZalvarenControl.VGroupBox vGroupBoxFact;
        private ZalvarenControl.VLabel vLabel3;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxLibPaiement;
        private ZalvarenControl.VCheckBox vCheckExterieur;
        private ZalvarenControl.VCheckBox vCheckPVHT;
        private ZalvarenControl.VGroupBox vGroupBox6;
        private LienSGBDM.UIs.SchemaTextBox avcodeprovinciale;
        private LienSGBDM.UIs.SchemaTextBox avcodefederal;
        private ZalvarenControl.VLabel vLabel4;
        private ZalvarenControl.VLabel vLabel5;
        private ZalvarenControl.VLabel vLabel6;
        private LienSGBDM.UIs.SchemaTextBox schemaSiret;
        private ZalvarenControl.VLabel vLabel8;
        /// <summary>
        /// Coordinates are kept as raw text both ways; nothing here parses or range-checks them.
        /// </summary>
        private LienSGBDM.UIs.SchemaTextBox Latitude;
        private ZalvarenControl.VLabel vLabel7;
        private LienSGBDM.UIs.SchemaTextBox Longitude;
        private ZalvarenControl.VGroupBox vGroupBoxImages;
        /// <summary>
        /// Day checkboxes; JourOuverture turns them into a bitmask with weights 1 (Sunday) through
        /// 64 (Saturday), and _AfficheJour sets them from the stored mask.
        /// </summary>
        private ZalvarenControl.VCheckBox vSamedi;
        private ZalvarenControl.VCheckBox vVendredi;
        private ZalvarenControl.VCheckBox vJeudi;
        private ZalvarenControl.VCheckBox vMercredi;
        private ZalvarenControl.VCheckBox vMardi;
        private ZalvarenControl.VCheckBox vLundi;
        private ZalvarenControl.VCheckBox vDimanche;
        /// <summary>
        /// Opening (hd) and closing (hf) time boxes per day. They start disabled in the designer
        /// and are enabled only while their day checkbox is checked.
        /// </summary>
        private LienSGBDM.UIs.SchemaTextBox samedi_hf;
        private LienSGBDM.UIs.SchemaTextBox samedi_hd;
        private LienSGBDM.UIs.SchemaTextBox vendredi_hf;
        private LienSGBDM.UIs.SchemaTextBox vendredi_hd;
        private LienSGBDM.UIs.SchemaTextBox jeudi_hf;
        private LienSGBDM.UIs.SchemaTextBox jeudi_hd;
        private LienSGBDM.UIs.SchemaTextBox mercredi_hf;
        private LienSGBDM.UIs.SchemaTextBox mercredi_hd;
        private LienSGBDM.UIs.SchemaTextBox mardi_hf;
        private LienSGBDM.UIs.SchemaTextBox mardi_hd;
        private LienSGBDM.UIs.SchemaTextBox lundi_hf;
        private LienSGBDM.UIs.SchemaTextBox lundi_hd;
        private LienSGBDM.UIs.SchemaTextBox dimanche_hf;
        private LienSGBDM.UIs.SchemaTextBox dimanche_hd;

        public ParamMagasinsModif()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

            // The depot lookup starts disabled; vCheckBoxCodeDepot_CheckedChanged enables it when
            // the box is checked.
            avSimpleMagCodeDepot.Enabled = false;
            // Runs after the base class has written the record; only an edit of the session's own
            // store triggers the reload below.
            DataWrited += delegate (TemplateRecord.RecordObjectControl Source, TemplateRecord.RecordObjectControl.DataWritedEventArgs Args)
            {
                try
                {
                    // Compares the edited reference with the current service's store number, so
                    // editing any other store just follows the base close behaviour.
                    if ((string) _Reference == Replicateur.CurrentService.NoMagasin)
                    {
                        // Keeps the window open while the reload runs; the completion handler
                        // closes it explicitly on success.
                        Args.CloseWindow = false;
                        piu_Systeme.Parametre.MetierParametre metier = null;
                        Traitment trt = new Traitment();
                        trt.TraitmentProc += delegate(Traitment Source2, ProgressStats Stats)
                        {
                            // Runs inside the Traitment; the loaded parameters land in the
                            // captured local metier, which the completion handler reads.
                            metier = piu_Systeme.Parametre.MetierParametre.LoadFromAllMagasinProfil( (ContexteMetier)new ContexteFrontEnd((ProgressTraitment)Source2), Replicateur.CurrentLicence, Params.Set, Replicateur.CurrentService.NoMagasin, Replicateur.CurrentUser.No_Profil);
                        };

                        trt.TraitmentComplete += delegate(Traitment Source2, Exception Error, ref bool ExceptionHandled)
                        {
                            // On failure nothing is applied and, since CloseWindow was cleared,
                            // the editor stays open.
                            if (Error == null)
                            {
                                // The new parameters become the current user's before options and
                                // theme are applied, so both read the fresh values.
                                CurrentUser.Params = metier;
                                // Applications des couleurs et des polices du nouveau user sur tout les forms déjà visible.
                                AvForm.VForm frm = (VForm) FindForm();
                                // Climbs the Owner chain from this editor's form to the first
                                // VForm that has a PluginEntry, whose plugin manager applies the
                                // options to the forms it manages.
                                while (frm.PluginEntry == null)
                                {
                                    frm = (VForm) frm.Owner;
                                }
                                frm.PluginEntry.ParentPlugin.Manager.ApplyOptions(CurrentUser.Params);
                                Params.AppliquerTheme();

                                // Re-fetches this control's own form, not the owner found above,
                                // and closes it with ForceClose set.
                                frm = (VForm) FindForm();
                                frm.ForceClose = true;
                                frm.Close();
                            }
                        };
                        // Starts the reload asynchronously with the editor's form as parent and no
                        // arguments, so the handler returns before the parameters are loaded.
                        trt.BeginExecute(FindForm(), new object[0]);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions thrown while setting up the reload are logged and not rethrown,
                    // so the write that raised the event still stands.
                    ULog.AppLog.Error(e);
                }
            };
        }

        /// <summary>
        /// Retourne le nom de la table préfixée SQL
        /// </summary>
        /// <returns>Nom de la table</returns>
        protected override string GetSQLTableName()
        {
            // Table name the base record class uses for this editor.
            return "magasin";
        }

        protected override string GetTitleOnCreate()
        {
            // Window title for a new store, passed through the translation pack.
            return LoadPack.Translate("Création d'un magasin");
        }

        protected override string GetTitleOnUpdate()
        {
            // Window title when an existing store is opened for update.
            return LoadPack.Translate("Mise à jour d'un magasin");
        }


        #region Chargement

        /// <summary>
        /// Builds a new store in a background Traitment, then fills the controls with the defaults
        /// that object proposes.
        /// </summary>
        protected override void OnOpeningCreation()
        {
            MetierMagasin metiermagasin = null;
            Traitment trt = new Traitment();
            trt.TraitmentProc += delegate(Traitment Source, ProgressStats Stats)
            {
                // The business object receives the plugin objects found in the container's tabs
                // and only the parameters filtered to the Magasin location.
                metiermagasin = MetierMagasin.CreateMetierMagasin((ContexteMetier)new ContexteFrontEnd((ProgressTraitment)Source), _RecherchePluginMetier(), Replicateur.CurrentLicence, Params.Set.FiltreSet(ParamsControl.ParamLocation.Magasin));
            };

            trt.TraitmentComplete += delegate(Traitment Source, Exception Error, ref bool ExceptionHandled)
            {
                // Both this field and the base class's _CMetier point to the same object, so base
                // save logic and this editor act on one instance.
                _MetierMagasin = metiermagasin;
                _CMetier = metiermagasin;
                ParamsUsers.Chargement(_MetierMagasin.MetierParametre);

                // The store code comes from the new object, so the user starts from the value it
                // proposes.
                vNumericUpDownCodeMag.Value = _MetierMagasin.GetMagasinCodeMagasin();

                avPays1.ChoixNo = _MetierMagasin.GetMagasinNoPays();
                avRechercheMonnaie.ChoixNo = _MetierMagasin.GetMagasinNoMonnaies();
                avRechercheSte.ChoixNo = _MetierMagasin.GetMagasinNoSociete();
                // Checking the box raises CheckedChanged, which enables the depot lookup before
                // its number is set; GetMagasinNoMagasinDepot is nullable, hence .Value.
                if (_MetierMagasin.IsNoMagasinDepot())
                {
                    vCheckBoxCodeDepot.Checked = true;
                    avSimpleMagCodeDepot.ChoixNo = _MetierMagasin.GetMagasinNoMagasinDepot().Value;
                }


                // Marque les cases des jours d'ouverture
                _AfficheJour();
                // Tells the tab forms the context changed only after every control holds the new
                // store's values.
                vContainer.PublishContextChanged(this);
            };
            // Asynchronous: the method returns before the store exists, and the fill happens in
            // the completion handler.
            trt.BeginExecute(FindForm());
        }

        /// <summary>
        /// Loads the existing store whose key is _Reference converted to string, using the base
        /// loader's reader as context, and hands the object back to the base class.
        /// </summary>
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            _MetierMagasin = MetierMagasin.LoadFromMagasin((ContexteMetier)new ContexteFrontEnd(LoadingTraitment), System.Convert.ToString(_Reference), _RecherchePluginMetier(), Replicateur.CurrentLicence, Params.Set.FiltreSet(ParamsControl.ParamLocation.Magasin));
            return _MetierMagasin;
        }

        protected override CMetier CloneMetier(SQLDirectReader LoadingTraitment)
        {
            // Same inputs as ModificationMetier but produces a copy of the referenced store, for
            // duplicating a store.
            _MetierMagasin = MetierMagasin.CloneFromMagasin((ContexteMetier)new ContexteFrontEnd(LoadingTraitment), System.Convert.ToString(_Reference), _RecherchePluginMetier(), Replicateur.CurrentLicence, Params.Set.FiltreSet(ParamsControl.ParamLocation.Magasin));
            return _MetierMagasin;
        }

        protected override RepMetier.CMetier CreationMetier()
        {
            // Builds an empty store object directly, without a background task or reader.
            _MetierMagasin = new MetierMagasin(_RecherchePluginMetier(), Replicateur.CurrentLicence, Params.Set.FiltreSet(ParamsControl.ParamLocation.Magasin));
            return _MetierMagasin;
        }

        /// <summary>
        /// Copies into the business object every value not already pushed live by a TextChanged
        /// handler: code, lookups, logos, combos, flags and hours.
        /// </summary>
        protected override void PrepareData()
        {
            // The base preparation runs first, and the values below are set after it.
            base.PrepareData();

            // The spinner's int is narrowed to Int16; in an unchecked context a value above 32767
            // wraps, e.g. 70000 becomes 4464.
            _MetierMagasin.SetMagasinCodeMagasin((Int16)vNumericUpDownCodeMag.ValueInt);

            // The depot is stored only while its checkbox is checked; otherwise null is written
            // whatever the lookup still holds.
            if (vCheckBoxCodeDepot.Checked)
            {
                _MetierMagasin.SetMagasinNoMagasinDepot(avSimpleMagCodeDepot.ChoixNo);
            }
            else
            {
                _MetierMagasin.SetMagasinNoMagasinDepot(null);
            }
            _MetierMagasin.SetMagasinNoSociete(avRechercheSte.ChoixNo);
            _MetierMagasin.SetMagasinNoPays(avPays1.ChoixNo);
            _MetierMagasin.SetMagasinNoSociete(avRechercheSte.ChoixNo);
            _MetierMagasin.SetMagasinNoMonnaies(avRechercheMonnaie.ChoixNo);
            // Each logo slot stores the number of its diaporama, keyed by the LogoMagasin value.
            _MetierMagasin.SetMagasinPhoto(LogoMagasin.MagasinLogoTicket, vLogoTicket.NoDiaporama);
            _MetierMagasin.SetMagasinPhoto(LogoMagasin.MagasinLogoEtiquette, vLogoEtiquette.NoDiaporama);
            _MetierMagasin.SetMagasinPhoto(LogoMagasin.MagasinLogo, vPictureBoxLogo.NoDiaporama);
            _MetierMagasin.SetMagasinSituationGeo(((MagasinSituationsGeo)avComboBoxEnumSituationGeo.SelectedItem));
            // Like the depot, the second currency is written as null when its checkbox is cleared.
            if (vCheckBoxUseMoney2.Checked)
            {
                _MetierMagasin.SetMagasinNoMonnaiesSD(avRechercheMonnaie2.ChoixNo);
            }
            else
            {
                _MetierMagasin.SetMagasinNoMonnaiesSD(null);
            }

            // Opening days are saved as the bitmask built by JourOuverture.
            _MetierMagasin.SetMagasinJourOuverture(JourOuverture());

            // Attributes start from zero and gain one flag per checked box; DataLoaded does the
            // reverse with bit tests.
            MagasinAttributes attrs = 0;
            if (vCheckBoxMagGallerie.Checked)
            {
                attrs |= MagasinAttributes.MagasinGallerieMarchande;
            }
            if (vCheckBoxMagPro.Checked)
            {
                attrs |= MagasinAttributes.MagasinPro;
            }
            if (vCheckBoxMagUsine.Checked)
            {
                attrs |= MagasinAttributes.MagasinUsine;
            }
            // Exterior and PVHT are separate booleans on the store, not attribute flags.
            _MetierMagasin.SetMagasinExterieur(vCheckExterieur.Checked);
            _MetierMagasin.SetMagasinEnPvht(vCheckPVHT.Checked);
            
            _MetierMagasin.SetMagasinAttrs(attrs);
            _MetierMagasin.SetMagasinTaille((MagasinTailles)avComboBoxEnumTaille.SelectedItem);

            // Hours are copied as text even for unchecked days: a disabled box still keeps and
            // returns its Text.
            _MetierMagasin.Latitude = Latitude.Text;
            _MetierMagasin.Longitude = Longitude.Text;
            _MetierMagasin.Dimanche_hd = this.dimanche_hd.Text;
            _MetierMagasin.Dimanche_hf = this.dimanche_hf.Text;
            _MetierMagasin.Lundi_hd = this.lundi_hd.Text;
            _MetierMagasin.Lundi_hf = this.lundi_hf.Text;
            _MetierMagasin.Mardi_hd = this.mardi_hd.Text;
            _MetierMagasin.Mardi_hf = this.mardi_hf.Text;
            _MetierMagasin.Mercredi_hd = this.mercredi_hd.Text;
            _MetierMagasin.Mercredi_hf = this.mercredi_hf.Text;
            _MetierMagasin.Jeudi_hd = this.jeudi_hd.Text;
            _MetierMagasin.Jeudi_hf = this.jeudi_hf.Text;
            _MetierMagasin.Vendredi_hd = this.vendredi_hd.Text;
            _MetierMagasin.Vendredi_hf = this.vendredi_hf.Text;
            _MetierMagasin.Samedi_hd = this.samedi_hd.Text;
            _MetierMagasin.Samedi_hf = this.samedi_hf.Text;
        }

        /// <summary>
        /// Fills every control from _MetierMagasin once the base class has loaded it; assigning a
        /// bound box's Text raises its TextChanged handler, which writes the same value back.
        /// </summary>
        protected override void DataLoaded(object LoadedData)
        {
            // Appends rather than replaces, so the group title grows by the name on each call.
            vGroupMain.Text += " " + _MetierMagasin.GetMagasinNom();

            vNumericUpDownCodeMag.ValueInt = _MetierMagasin.GetMagasinCodeMagasin();
            // le code du magasin n'est pas modifiable
            if (!_MetierMagasin.IsCreation())
            {
                vNumericUpDownCodeMag.Enabled = false;
            }

            vTextBoxEnseigne.Text = _MetierMagasin.GetMagasinNom();
            vTextBoxAdr1.Text = _MetierMagasin.GetMagasinAdresse1();
            vTextBoxAdr2.Text = _MetierMagasin.GetMagasinAdresse2();
            vTextBoxAdr3.Text = _MetierMagasin.GetMagasinAdresse3();
            vTextBoxCP.Text = _MetierMagasin.GetMagasinCodePostal();
            vTextBoxVille.Text = _MetierMagasin.GetMagasinVille();

            avPhoneTelBureau.Number = _MetierMagasin.GetMagasinTel1();
            avPhoneTelPortable.Number = _MetierMagasin.GetMagasinTel2();
            avPhoneTelAutre.Number = _MetierMagasin.GetMagasinTel3();
            avPhoneFax.Number = _MetierMagasin.GetMagasinFax();
            vTextBoxEmail1.Text = _MetierMagasin.GetMagasinMail1();
            vTextBoxWeb1.Text = _MetierMagasin.GetMagasinWeb1();

            avRechercheSte.ChoixNo = _MetierMagasin.GetMagasinNoSociete();
            avPays1.ChoixNo = _MetierMagasin.GetMagasinNoPays();
            avRechercheMonnaie.ChoixNo = _MetierMagasin.GetMagasinNoMonnaies();

            schemaSiret.Text = _MetierMagasin.Siret;

            // The second-currency checkbox is set in both branches, so a stale check from an
            // earlier load is cleared.
            if (_MetierMagasin.IsNoMonnaiesSD())
            {
                vCheckBoxUseMoney2.Checked = true;
                // The nullable number is cast to long once IsNoMonnaiesSD has confirmed it is
                // present.
                avRechercheMonnaie2.ChoixNo = (long)_MetierMagasin.GetMagasinNoMonnaiesSD();
            }
            else
            {
                vCheckBoxUseMoney2.Checked = false;
            }
            // Unlike the currency, the depot box is only ever checked here, never cleared.
            if (_MetierMagasin.IsNoMagasinDepot())
            {
                vCheckBoxCodeDepot.Checked = true;
                avSimpleMagCodeDepot.ChoixNo = (long)_MetierMagasin.GetMagasinNoMagasinDepot();
            }


            avComboBoxEnumSituationGeo.SelectedItem = _MetierMagasin.GetMagasinSituationGeo();

            ParamsUsers.Chargement(_MetierMagasin.MetierParametre);
            // Sets the day checkboxes first; their handlers enable the hour boxes that are filled
            // further down.
            _AfficheJour();

            // Each diaporama is pointed at the logo number stored for its slot.
            vLogoTicket.SetNoDiaporama(_MetierMagasin.GetMagasinPhoto(LogoMagasin.MagasinLogoTicket));
            vLogoEtiquette.SetNoDiaporama(_MetierMagasin.GetMagasinPhoto(LogoMagasin.MagasinLogoEtiquette));
            vPictureBoxLogo.SetNoDiaporama(_MetierMagasin.GetMagasinPhoto(LogoMagasin.MagasinLogo));

            MagasinAttributes attrs = _MetierMagasin.GetMagasinAttrs();
            // A flag is on when masking leaves a non-zero value, e.g. attrs with both MagasinPro
            // and MagasinUsine set checks both of those boxes and leaves Gallerie unchecked.
            vCheckBoxMagPro.Checked = ((uint)(attrs & MagasinAttributes.MagasinPro) > 0);
            vCheckBoxMagUsine.Checked = ((uint)(attrs & MagasinAttributes.MagasinUsine) > 0);
            vCheckBoxMagGallerie.Checked = ((uint)(attrs & MagasinAttributes.MagasinGallerieMarchande) > 0);
            vCheckExterieur.Checked = _MetierMagasin.GetMagasinExterieur();
            vCheckPVHT.Checked = _MetierMagasin.GetMagasinEnPvht();

            avComboBoxEnumTaille.SelectedItem = _MetierMagasin.GetMagasinTaille();

            this.schemaTextBoxLibPaiement.Text = _MetierMagasin.GetMagasinLibFacturation();
            this.avcodefederal.Text = _MetierMagasin.GetMagasinCodeFederal();
            this.avcodeprovinciale.Text = _MetierMagasin.GetMagasinCodeProvinciale();

            Latitude.Text = _MetierMagasin.Latitude;
            Longitude.Text = _MetierMagasin.Longitude;
            dimanche_hd.Text = _MetierMagasin.Dimanche_hd;
            dimanche_hf.Text = _MetierMagasin.Dimanche_hf;
            lundi_hd.Text = _MetierMagasin.Lundi_hd;
            lundi_hf.Text = _MetierMagasin.Lundi_hf;
            mardi_hd.Text = _MetierMagasin.Mardi_hd;
            mardi_hf.Text = _MetierMagasin.Mardi_hf;
            mercredi_hd.Text = _MetierMagasin.Mercredi_hd;
            mercredi_hf.Text = _MetierMagasin.Mercredi_hf;
            jeudi_hd.Text = _MetierMagasin.Jeudi_hd;
            jeudi_hf.Text = _MetierMagasin.Jeudi_hf;
            vendredi_hd.Text = _MetierMagasin.Vendredi_hd;
            vendredi_hf.Text = _MetierMagasin.Vendredi_hf;
            samedi_hd.Text = _MetierMagasin.Samedi_hd;
            samedi_hf.Text = _MetierMagasin.Samedi_hf;

            // Published last so listeners see every control already filled.
            vContainer.PublishContextChanged(this);
        }

        /// <summary>
        /// Clears all seven days first, so days missing from the mask end up unchecked and their
        /// hour boxes disabled through CheckedChanged, then sets each day whose flag is present.
        /// </summary>
        void _AfficheJour()
        {
            vDimanche.Checked = false;
            vLundi.Checked = false;
            vMardi.Checked = false;
            vMercredi.Checked = false;
            vJeudi.Checked = false;
            vVendredi.Checked = false;
            vSamedi.Checked = false;

            FormatDate.JourBase jourbase = _MetierMagasin.GetMagasinJourOuverture();

            if ((jourbase & FormatDate.JourBase.Dimanche) != 0)
            {
                vDimanche.Checked = true;
            }
            if ((jourbase & FormatDate.JourBase.Lundi) != 0)
            {
                vLundi.Checked = true;
            }
            if ((jourbase & FormatDate.JourBase.Mardi) != 0)
            {
                vMardi.Checked = true;
            }
            if ((jourbase & FormatDate.JourBase.Mercredi) != 0)
            {
                vMercredi.Checked = true;
            }
            if ((jourbase & FormatDate.JourBase.Jeudi) != 0)
            {
                vJeudi.Checked = true;
            }
            if ((jourbase & FormatDate.JourBase.Vendredi) != 0)
            {
                vVendredi.Checked = true;
            }
            if ((jourbase & FormatDate.JourBase.Samedi) != 0)
            {
                vSamedi.Checked = true;
            }

        }

        /// <summary>
        /// Runs the business validation with a new ProgressTraitment context and returns its
        /// result; the callback runs per reported error and points the user at the matching
        /// control.
        /// </summary>
        protected override bool CheckData()
        {
            return _MetierMagasin.CheckData((ContexteMetier)new ContexteFrontEnd((ProgressTraitment)new ProgressTraitment()), delegate (object sender, CMetier.CheckDataEventArgs e) {
                switch (e.Erreur)
                {
                    case MetierMagasin.CheckDataErreur.NomError:
                        // A hotspot with the given error code is attached to the name box.
                        new VCtrlHotSpot(vTextBoxEnseigne, 150994945);
                        break;
                    case MetierMagasin.CheckDataErreur.NoMonnaie2Error:
                        // For lookup errors the lookup control's own CheckMustExist is called.
                        avRechercheMonnaie2.CheckMustExist();
                        break;
                    case MetierMagasin.CheckDataErreur.NoMonnaieError:
                        avRechercheMonnaie.CheckMustExist();
                        break;
                    case MetierMagasin.CheckDataErreur.NoPaysError:
                        avPays1.CheckMustExist();
                        break;
                    case MetierMagasin.CheckDataErreur.NoSteError:
                        avRechercheSte.CheckMustExist();
                        break;
                    case MetierMagasin.CheckDataErreur.NoMagasinDepotError:
                        avSimpleMagCodeDepot.CheckMustExist();
                        break;
                    case MetierMagasin.CheckDataErreur.CreationMagQuiNExistPasError:
                        // A depot store that does not exist is flagged on the depot lookup with
                        // its own error code.
                        new VCtrlHotSpot(avSimpleMagCodeDepot, 150994947);
                        break;
                    case MetierMagasin.CheckDataErreur.PasCoherenceMagPourCrea:
                        // A SIRET that does not match the company is flagged on the SIRET box with
                        // its own code and message.
                        new VCtrlHotSpot(schemaSiret, new UEG_Error(150995109, "La saisie ne correspond pas à la société"));
                        break;
                }
            }
            );
        }
        #endregion

        #region Gestion des options régionales (monnaies)

        /// <summary>
        /// Unchecking resets the second-currency lookup and disables it; PrepareData writes null in
        /// that case anyway.
        /// </summary>
        private void vCheckBoxUseMoney2_CheckedChanged(object sender, EventArgs e)
        {
            if (vCheckBoxUseMoney2.Checked)
            {
                avRechercheMonnaie2.Enabled = true;
            }
            else
            {
                avRechercheMonnaie2.ResetObject();
                avRechercheMonnaie2.Enabled = false;
            }
        }

        #endregion

        #region Gestion du magasin de dépot

        /// <summary>
        /// Unchecking only disables the depot lookup and keeps its value; PrepareData ignores it
        /// while the box is cleared.
        /// </summary>
        private void vCheckBoxCodeDepot_CheckedChanged(object sender, EventArgs e)
        {
            if (vCheckBoxCodeDepot.Checked)
            {
                avSimpleMagCodeDepot.Enabled = true;
            }
            else
            {
                avSimpleMagCodeDepot.Enabled = false;
            }
        }

        #endregion

        #region Gestion des jours d'ouverture

        /// <summary>
        /// Adds one power of two per checked day, Sunday 1 through Saturday 64, and casts the sum
        /// to JourBase. Example: Monday, Tuesday and Saturday give 2 + 4 + 64 = 70; all days give
        /// 127 and none gives 0.
        /// </summary>
        TemplateObjet.API.FormatDate.JourBase JourOuverture()
        {
            int jourbase = 0;
            if (vDimanche.Checked)
            {
                jourbase = jourbase + 1;
            }
            if (vLundi.Checked)
            {
                jourbase = jourbase + 2;
            }
            if (vMardi.Checked)
            {
                jourbase = jourbase + 4;
            }
            if (vMercredi.Checked)
            {
                jourbase = jourbase + 8;
            }
            if (vJeudi.Checked)
            {
                jourbase = jourbase + 16;
            }
            if (vVendredi.Checked)
            {
                jourbase = jourbase + 32;
            }
            if (vSamedi.Checked)
            {
                jourbase = jourbase + 64;
            }
            return (FormatDate.JourBase)jourbase;
        }

        #endregion

        /// <summary>
        /// Gathers the PluginMetiers of every tab form that implements IPluginMetier, in the
        /// container's tab order; the list is empty if none does.
        /// </summary>
        private List<PluginMetier> _RecherchePluginMetier()
        {
            List<PluginMetier> plugMetiers = new List<PluginMetier>();
            //Recherche des StkCommonControl dans toutes les formulaires du conteneur
            foreach (AvForm.FormFlottante.TabForm tf in this.vContainer.TabForms)
                if (tf is IPluginMetier)
                    plugMetiers.AddRange(((IPluginMetier)tf).PluginMetiers);
            return plugMetiers;
        }

        #region Synchro

        /// <summary>
        /// The handlers in this region write each edit into the business object at once, so
        /// PrepareData does not copy these fields again.
        /// </summary>
        private void vTextBoxEnseigne_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinNom(vTextBoxEnseigne.Text);
        }

        private void vTextBoxAdr1_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinAdresse1(vTextBoxAdr1.Text);
        }

        private void vTextBoxAdr2_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinAdresse2(vTextBoxAdr2.Text);
        }

        private void vTextBoxAdr3_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinAdresse3(vTextBoxAdr3.Text);
        }

        private void vTextBoxCP_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinCodePostal(vTextBoxCP.Text);
        }

        private void vTextBoxVille_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinVille(vTextBoxVille.Text);
        }

        private void avPhoneTelBureau_TextChanged(object sender, EventArgs e)
        {
            // Phone boxes pass their Number, not the raw Text, to the business object.
            _MetierMagasin.SetMagasinTel1(avPhoneTelBureau.Number);
        }

        private void avPhoneTelPortable_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinTel2(avPhoneTelPortable.Number);
        }

        private void avPhoneFax_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinFax(avPhoneFax.Number);
        }

        private void avPhoneTelAutre_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinTel3(avPhoneTelAutre.Number);
        }

        private void vTextBoxEmail1_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinMail1(vTextBoxEmail1.Text);
        }

        private void vTextBoxWeb1_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinWeb1(vTextBoxWeb1.Text);
        }

        private void schemaTextBoxLibPaiement_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinLibFacturation(schemaTextBoxLibPaiement.Text);
        }

        private void avcodefederal_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinCodeFederal(avcodefederal.Text);
        }

        private void avcodeprovinciale_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.SetMagasinCodeProvinciale(avcodeprovinciale.Text);
        }

        private void schemaSiret_TextChanged(object sender, EventArgs e)
        {
            // SIRET is written through a property rather than a setter method, like the
            // coordinates below.
            _MetierMagasin.Siret = schemaSiret.Text;
        }

        /// <summary>
        /// Each day checkbox enables or disables both its hour boxes together; disabling keeps
        /// their text, which PrepareData still saves.
        /// </summary>
        private void vDimanche_CheckedChanged(object sender, EventArgs e)
        {
            dimanche_hd.Enabled = dimanche_hf.Enabled = vDimanche.Checked;
        }

        private void vLundi_CheckedChanged(object sender, EventArgs e)
        {
            lundi_hd.Enabled = lundi_hf.Enabled = vLundi.Checked;
        }

        private void vMardi_CheckedChanged(object sender, EventArgs e)
        {
            mardi_hd.Enabled = mardi_hf.Enabled = vMardi.Checked;
        }

        private void vMercredi_CheckedChanged(object sender, EventArgs e)
        {
            mercredi_hd.Enabled = mercredi_hf.Enabled = vMercredi.Checked;
        }

        private void vJeudi_CheckedChanged(object sender, EventArgs e)
        {
            jeudi_hd.Enabled = jeudi_hf.Enabled = vJeudi.Checked;
        }

        private void vVendredi_CheckedChanged(object sender, EventArgs e)
        {
            vendredi_hd.Enabled = vendredi_hf.Enabled = vVendredi.Checked;
        }

        private void vSamedi_CheckedChanged(object sender, EventArgs e)
        {
            samedi_hd.Enabled = samedi_hf.Enabled = vSamedi.Checked;
        }

        private void Longitude_TextChanged(object sender, EventArgs e)
        {
            // PrepareData also copies Longitude and Latitude, so both paths write the same text.
            _MetierMagasin.Longitude = Longitude.Text;
        }

        private void Latitude_TextChanged(object sender, EventArgs e)
        {
            _MetierMagasin.Latitude = Latitude.Text;
        }

        #endregion
        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vGroupMain = new ZalvarenControl.VGroupBox();
            this.vTabPage1 = new ZalvarenControl.VTabPage();
            this.vLabel6 = new ZalvarenControl.VLabel();
            this.schemaSiret = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupBox6 = new ZalvarenControl.VGroupBox();
            this.avcodeprovinciale = new LienSGBDM.UIs.SchemaTextBox();
            this.avcodefederal = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel4 = new ZalvarenControl.VLabel();
            this.vLabel5 = new ZalvarenControl.VLabel();
            this.vGroupBox1 = new ZalvarenControl.VGroupBox();
            this.vPictureBoxLogo = new SqlPhotosCollection.Diaporama();
            this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelCodeMag = new ZalvarenControl.VLabel();
            this.vTextBoxEnseigne = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelEnseigne = new ZalvarenControl.VLabel();
            this.avPays1 = new AvTextBox.AvRechFile();
            this.vLabelAdresse = new ZalvarenControl.VLabel();
            this.avSimpleMagCodeDepot = new AvTextBox.AvRechFile();
            this.vLabelCP = new ZalvarenControl.VLabel();
            this.vNumericUpDownCodeMag = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelVille = new ZalvarenControl.VLabel();
            this.vCheckBoxCodeDepot = new ZalvarenControl.VCheckBox();
            this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
            this.avRechercheSte = new AvTextBox.AvRechFile();
            this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelSte = new ZalvarenControl.VLabel();
            this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelPays = new ZalvarenControl.VLabel();
            this.vGroupBoxTels = new ZalvarenControl.VGroupBox();
            this.avPhoneTelPortable = new AvTextBox.AvPhone();
            this.avPhoneTelAutre = new AvTextBox.AvPhone();
            this.avPhoneFax = new AvTextBox.AvPhone();
            this.avPhoneTelBureau = new AvTextBox.AvPhone();
            this.vTextBoxWeb1 = new LienSGBDM.UIs.SchemaTextBox();
            this.vTextBoxEmail1 = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelTelAutre = new ZalvarenControl.VLabel();
            this.vLabelTelPortable = new ZalvarenControl.VLabel();
            this.vLabelWeb1 = new ZalvarenControl.VLabel();
            this.vLabelEmail1 = new ZalvarenControl.VLabel();
            this.vLabelFax = new ZalvarenControl.VLabel();
            this.vLabelTelBureau = new ZalvarenControl.VLabel();
            this.vGroupBoxMonnaie = new ZalvarenControl.VGroupBox();
            this.vCheckBoxUseMoney2 = new ZalvarenControl.VCheckBox();
            this.avRechercheMonnaie2 = new AvTextBox.AvRechFile();
            this.avRechercheMonnaie = new AvTextBox.AvRechFile();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.vTabPage3 = new ZalvarenControl.VTabPage();
            this.vSplitContainer1 = new ZalvarenControl.VSplitContainer();
            this.vGroupBox2 = new ZalvarenControl.VGroupBox();
            this.vLogoTicket = new SqlPhotosCollection.Diaporama();
            this.vGroupBox3 = new ZalvarenControl.VGroupBox();
            this.vLogoEtiquette = new SqlPhotosCollection.Diaporama();
            this.vTabPage2 = new ZalvarenControl.VTabPage();
            this.ParamsUsers = new Parametrage.ParamsUsers();
            this.vTabPage4 = new ZalvarenControl.VTabPage();
            this.vLabel8 = new ZalvarenControl.VLabel();
            this.Latitude = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabel7 = new ZalvarenControl.VLabel();
            this.Longitude = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupBoxFact = new ZalvarenControl.VGroupBox();
            this.vLabel3 = new ZalvarenControl.VLabel();
            this.schemaTextBoxLibPaiement = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupBox5 = new ZalvarenControl.VGroupBox();
            this.vLabel2 = new ZalvarenControl.VLabel();
            this.vLabel1 = new ZalvarenControl.VLabel();
            this.avComboBoxEnumTaille = new ZalvarenControl.AvComboBoxEnum();
            this.avComboBoxEnumSituationGeo = new ZalvarenControl.AvComboBoxEnum();
            this.vGroupBox4 = new ZalvarenControl.VGroupBox();
            this.vCheckPVHT = new ZalvarenControl.VCheckBox();
            this.vCheckExterieur = new ZalvarenControl.VCheckBox();
            this.vCheckBoxMagPro = new ZalvarenControl.VCheckBox();
            this.vCheckBoxMagGallerie = new ZalvarenControl.VCheckBox();
            this.vCheckBoxMagUsine = new ZalvarenControl.VCheckBox();
            this.vGroupBoxImages = new ZalvarenControl.VGroupBox();
            this.vendredi_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.vendredi_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.jeudi_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.jeudi_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.mercredi_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.mercredi_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.mardi_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.mardi_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.lundi_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.lundi_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.dimanche_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.vSamedi = new ZalvarenControl.VCheckBox();
            this.vVendredi = new ZalvarenControl.VCheckBox();
            this.vJeudi = new ZalvarenControl.VCheckBox();
            this.vMercredi = new ZalvarenControl.VCheckBox();
            this.vMardi = new ZalvarenControl.VCheckBox();
            this.vLundi = new ZalvarenControl.VCheckBox();
            this.vDimanche = new ZalvarenControl.VCheckBox();
            this.dimanche_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.samedi_hf = new LienSGBDM.UIs.SchemaTextBox();
            this.samedi_hd = new LienSGBDM.UIs.SchemaTextBox();
            this.vTabPage1.SuspendLayout();
            this.vGroupBox6.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.vGroupBoxTels.SuspendLayout();
            this.vGroupBoxMonnaie.SuspendLayout();
            this.vContainer.SuspendLayout();
            this.vTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).BeginInit();
            this.vSplitContainer1.Panel1.SuspendLayout();
            this.vSplitContainer1.Panel2.SuspendLayout();
            this.vSplitContainer1.SuspendLayout();
            this.vGroupBox2.SuspendLayout();
            this.vGroupBox3.SuspendLayout();
            this.vTabPage2.SuspendLayout();
            this.vTabPage4.SuspendLayout();
            this.vGroupBoxFact.SuspendLayout();
            this.vGroupBox5.SuspendLayout();
            this.vGroupBox4.SuspendLayout();
            this.vGroupBoxImages.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(0, 32);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Visible = false;
            // 
            // vTabPage1
            // 
            this.vTabPage1.Controls.Add(this.vLabel6);
            this.vTabPage1.Controls.Add(this.schemaSiret);
            this.vTabPage1.Controls.Add(this.vGroupBox6);
            this.vTabPage1.Controls.Add(this.vGroupBox1);
            this.vTabPage1.Controls.Add(this.vGroupBoxTels);
            this.vTabPage1.Controls.Add(this.vGroupBoxMonnaie);
            this.vTabPage1.Location = new System.Drawing.Point(4, 23);
            this.vTabPage1.Name = "vTabPage1";
            this.vTabPage1.Size = new System.Drawing.Size(638, 537);
            this.vTabPage1.TabIndex = 0;
            this.vTabPage1.Text = "Généralités";
            // 
            // vLabel6
            // 
            this.vLabel6.AutoSize = true;
            this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(3, 511);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(125, 13);
            this.vLabel6.TabIndex = 4;
            this.vLabel6.Text = "SIRET de l\'établissement";
            // 
            // schemaSiret
            // 
            this.schemaSiret.Champs = "siret";
            this.schemaSiret.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.schemaSiret.FileSchema = TableSchema;
            this.schemaSiret.ForceColor = false;
            this.schemaSiret.Location = new System.Drawing.Point(152, 508);
            this.schemaSiret.Name = "schemaSiret";
            this.schemaSiret.Size = new System.Drawing.Size(478, 20);
            this.schemaSiret.SupportTransparency = false;
            this.schemaSiret.TabIndex = 5;
            this.schemaSiret.TextInterieur = "";
            this.schemaSiret.TextChanged += new System.EventHandler(this.schemaSiret_TextChanged);
            // 
            // vGroupBox6
            // 
            this.vGroupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox6.Controls.Add(this.avcodeprovinciale);
            this.vGroupBox6.Controls.Add(this.avcodefederal);
            this.vGroupBox6.Controls.Add(this.vLabel4);
            this.vGroupBox6.Controls.Add(this.vLabel5);
            this.vGroupBox6.Location = new System.Drawing.Point(3, 444);
            this.vGroupBox6.Name = "vGroupBox6";
            this.vGroupBox6.Size = new System.Drawing.Size(636, 58);
            this.vGroupBox6.TabIndex = 3;
            this.vGroupBox6.TabStop = false;
            // 
            // avcodeprovinciale
            // 
            this.avcodeprovinciale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avcodeprovinciale.Champs = "codeprovinciale";
            this.avcodeprovinciale.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.avcodeprovinciale.FileSchema = TableSchema;
            this.avcodeprovinciale.ForceColor = false;
            this.avcodeprovinciale.Location = new System.Drawing.Point(323, 28);
            this.avcodeprovinciale.Name = "avcodeprovinciale";
            this.avcodeprovinciale.Size = new System.Drawing.Size(303, 20);
            this.avcodeprovinciale.SupportTransparency = false;
            this.avcodeprovinciale.TabIndex = 3;
            this.avcodeprovinciale.TextInterieur = "";
            this.avcodeprovinciale.TextChanged += new System.EventHandler(this.avcodeprovinciale_TextChanged);
            // 
            // avcodefederal
            // 
            this.avcodefederal.Champs = "codefederal";
            this.avcodefederal.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.avcodefederal.FileSchema = TableSchema;
            this.avcodefederal.ForceColor = false;
            this.avcodefederal.Location = new System.Drawing.Point(9, 28);
            this.avcodefederal.Name = "avcodefederal";
            this.avcodefederal.Size = new System.Drawing.Size(299, 20);
            this.avcodefederal.SupportTransparency = false;
            this.avcodefederal.TabIndex = 1;
            this.avcodefederal.TextInterieur = "";
            this.avcodefederal.TextChanged += new System.EventHandler(this.avcodefederal_TextChanged);
            // 
            // vLabel4
            // 
            this.vLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel4.AutoSize = true;
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(323, 11);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(102, 13);
            this.vLabel4.TabIndex = 2;
            this.vLabel4.Text = "Code de la province";
            // 
            // vLabel5
            // 
            this.vLabel5.AutoSize = true;
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(6, 11);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(67, 13);
            this.vLabel5.TabIndex = 0;
            this.vLabel5.Text = "Code fédéral";
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vPictureBoxLogo);
            this.vGroupBox1.Controls.Add(this.vTextBoxVille);
            this.vGroupBox1.Controls.Add(this.vLabelCodeMag);
            this.vGroupBox1.Controls.Add(this.vTextBoxEnseigne);
            this.vGroupBox1.Controls.Add(this.vLabelEnseigne);
            this.vGroupBox1.Controls.Add(this.avPays1);
            this.vGroupBox1.Controls.Add(this.vLabelAdresse);
            this.vGroupBox1.Controls.Add(this.avSimpleMagCodeDepot);
            this.vGroupBox1.Controls.Add(this.vLabelCP);
            this.vGroupBox1.Controls.Add(this.vNumericUpDownCodeMag);
            this.vGroupBox1.Controls.Add(this.vLabelVille);
            this.vGroupBox1.Controls.Add(this.vCheckBoxCodeDepot);
            this.vGroupBox1.Controls.Add(this.vTextBoxAdr1);
            this.vGroupBox1.Controls.Add(this.avRechercheSte);
            this.vGroupBox1.Controls.Add(this.vTextBoxAdr2);
            this.vGroupBox1.Controls.Add(this.vLabelSte);
            this.vGroupBox1.Controls.Add(this.vTextBoxAdr3);
            this.vGroupBox1.Controls.Add(this.vTextBoxCP);
            this.vGroupBox1.Controls.Add(this.vLabelPays);
            this.vGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(632, 248);
            this.vGroupBox1.TabIndex = 0;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Coordonnées du magasin";
            // 
            // vPictureBoxLogo
            // 
            this.vPictureBoxLogo.AllowDrop = true;
            this.vPictureBoxLogo.BackColor = System.Drawing.SystemColors.Control;
            this.vPictureBoxLogo.Location = new System.Drawing.Point(6, 22);
            this.vPictureBoxLogo.Modifiable = SqlPhotosCollection.DiaporamaModifiableState.Modifiable;
            this.vPictureBoxLogo.Name = "vPictureBoxLogo";
            this.vPictureBoxLogo.PhotosSizeMax = 0;
            this.vPictureBoxLogo.RepPriorities = RepCommon.Constantes.RepPriorities.DocCommerciaux;
            this.vPictureBoxLogo.Size = new System.Drawing.Size(230, 221);
            this.vPictureBoxLogo.SlideTime = 2000;
            this.vPictureBoxLogo.TabIndex = 0;
            this.vPictureBoxLogo.TabStop = false;
            this.vPictureBoxLogo.TitleDiaporamaByDefault = "Profil";
            // 
            // vTextBoxVille
            // 
            this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.vTextBoxVille.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxVille.Champs = "ville";
            this.vTextBoxVille.FileSchema = TableSchema;
            this.vTextBoxVille.ForceColor = false;
            this.vTextBoxVille.Location = new System.Drawing.Point(465, 197);
            this.vTextBoxVille.Name = "vTextBoxVille";
            this.vTextBoxVille.Size = new System.Drawing.Size(161, 20);
            this.vTextBoxVille.SupportTransparency = false;
            this.vTextBoxVille.TabIndex = 0;
            this.vTextBoxVille.TextInterieur = "";
            this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
            // 
            // vLabelCodeMag
            // 
            this.vLabelCodeMag.AutoSize = true;
            this.vLabelCodeMag.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCodeMag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCodeMag.Location = new System.Drawing.Point(245, 26);
            this.vLabelCodeMag.Name = "vLabelCodeMag";
            this.vLabelCodeMag.Size = new System.Drawing.Size(32, 13);
            this.vLabelCodeMag.TabIndex = 1;
            this.vLabelCodeMag.Text = "&Code";
            // 
            // vTextBoxEnseigne
            // 
            this.vTextBoxEnseigne.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
            this.vTextBoxEnseigne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxEnseigne.Champs = "nom";
            this.vTextBoxEnseigne.FileSchema = TableSchema;
            this.vTextBoxEnseigne.ForceColor = false;
            this.vTextBoxEnseigne.Location = new System.Drawing.Point(323, 50);
            this.vTextBoxEnseigne.Name = "vTextBoxEnseigne";
            this.vTextBoxEnseigne.Size = new System.Drawing.Size(303, 20);
            this.vTextBoxEnseigne.SupportTransparency = false;
            this.vTextBoxEnseigne.TabIndex = 6;
            this.vTextBoxEnseigne.TextInterieur = "";
            this.vTextBoxEnseigne.TextChanged += new System.EventHandler(this.vTextBoxEnseigne_TextChanged);
            // 
            // vLabelEnseigne
            // 
            this.vLabelEnseigne.AutoSize = true;
            this.vLabelEnseigne.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEnseigne.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEnseigne.Location = new System.Drawing.Point(245, 53);
            this.vLabelEnseigne.Name = "vLabelEnseigne";
            this.vLabelEnseigne.Size = new System.Drawing.Size(51, 13);
            this.vLabelEnseigne.TabIndex = 5;
            this.vLabelEnseigne.Text = "&Enseigne";
            this.vLabelEnseigne.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // avPays1
            // 
            this.avPays1.BackColor = System.Drawing.SystemColors.Control;
            this.avPays1.FormSize = new System.Drawing.Size(0, 0);
            this.avPays1.IgnoreRef = "";
            this.avPays1.Location = new System.Drawing.Point(323, 221);
            this.avPays1.MaxLength = 32767;
            this.avPays1.Name = "avPays1";
            this.avPays1.Size = new System.Drawing.Size(303, 23);
            this.avPays1.TabIndex = 2;
            this.avPays1.TableToUse = AvTextBox.AvRechFile.table.pays;
            // 
            // vLabelAdresse
            // 
            this.vLabelAdresse.AutoSize = true;
            this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelAdresse.Location = new System.Drawing.Point(245, 104);
            this.vLabelAdresse.Name = "vLabelAdresse";
            this.vLabelAdresse.Size = new System.Drawing.Size(45, 13);
            this.vLabelAdresse.TabIndex = 9;
            this.vLabelAdresse.Text = "Ad&resse";
            this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // avSimpleMagCodeDepot
            // 
            this.avSimpleMagCodeDepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avSimpleMagCodeDepot.BackColor = System.Drawing.SystemColors.Control;
            this.avSimpleMagCodeDepot.FormSize = new System.Drawing.Size(0, 0);
            this.avSimpleMagCodeDepot.IgnoreRef = "";
            this.avSimpleMagCodeDepot.Location = new System.Drawing.Point(511, 22);
            this.avSimpleMagCodeDepot.MaxLength = 32767;
            this.avSimpleMagCodeDepot.Name = "avSimpleMagCodeDepot";
            this.avSimpleMagCodeDepot.Size = new System.Drawing.Size(115, 23);
            this.avSimpleMagCodeDepot.TabIndex = 4;
            this.avSimpleMagCodeDepot.TableToUse = AvTextBox.AvRechFile.table.magasin;
            // 
            // vLabelCP
            // 
            this.vLabelCP.AutoSize = true;
            this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelCP.Location = new System.Drawing.Point(245, 200);
            this.vLabelCP.Name = "vLabelCP";
            this.vLabelCP.Size = new System.Drawing.Size(63, 13);
            this.vLabelCP.TabIndex = 16;
            this.vLabelCP.Text = "Code posta&l";
            this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vNumericUpDownCodeMag
            // 
            this.vNumericUpDownCodeMag.BackColor = System.Drawing.SystemColors.Window;
            this.vNumericUpDownCodeMag.Champs = "code_magasin";
            this.vNumericUpDownCodeMag.FileSchema = TableSchema;
            this.vNumericUpDownCodeMag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumericUpDownCodeMag.Location = new System.Drawing.Point(323, 22);
            this.vNumericUpDownCodeMag.Name = "vNumericUpDownCodeMag";
            this.vNumericUpDownCodeMag.Size = new System.Drawing.Size(62, 21);
            this.vNumericUpDownCodeMag.TabIndex = 2;
            // 
            // vLabelVille
            // 
            this.vLabelVille.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabelVille.AutoSize = true;
            this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelVille.Location = new System.Drawing.Point(433, 200);
            this.vLabelVille.Name = "vLabelVille";
            this.vLabelVille.Size = new System.Drawing.Size(26, 13);
            this.vLabelVille.TabIndex = 18;
            this.vLabelVille.Text = "V&ille";
            this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vCheckBoxCodeDepot
            // 
            this.vCheckBoxCodeDepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vCheckBoxCodeDepot.AutoSize = true;
            this.vCheckBoxCodeDepot.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxCodeDepot.ImageFromIconPack = null;
            this.vCheckBoxCodeDepot.Location = new System.Drawing.Point(424, 25);
            this.vCheckBoxCodeDepot.Name = "vCheckBoxCodeDepot";
            this.vCheckBoxCodeDepot.Size = new System.Drawing.Size(81, 17);
            this.vCheckBoxCodeDepot.TabIndex = 3;
            this.vCheckBoxCodeDepot.Text = "Code &dépôt";
            this.vCheckBoxCodeDepot.UseVisualStyleBackColor = true;
            this.vCheckBoxCodeDepot.CheckedChanged += new System.EventHandler(this.vCheckBoxCodeDepot_CheckedChanged);
            // 
            // vTextBoxAdr1
            // 
            this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr1.Champs = "adresse1";
            this.vTextBoxAdr1.FileSchema = TableSchema;
            this.vTextBoxAdr1.ForceColor = false;
            this.vTextBoxAdr1.Location = new System.Drawing.Point(248, 123);
            this.vTextBoxAdr1.Name = "vTextBoxAdr1";
            this.vTextBoxAdr1.Size = new System.Drawing.Size(378, 20);
            this.vTextBoxAdr1.SupportTransparency = false;
            this.vTextBoxAdr1.TabIndex = 11;
            this.vTextBoxAdr1.TextInterieur = " N° et rue";
            this.vTextBoxAdr1.TextChanged += new System.EventHandler(this.vTextBoxAdr1_TextChanged);
            // 
            // avRechercheSte
            // 
            this.avRechercheSte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheSte.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheSte.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheSte.IgnoreRef = "";
            this.avRechercheSte.Location = new System.Drawing.Point(323, 75);
            this.avRechercheSte.MaxLength = 32767;
            this.avRechercheSte.Name = "avRechercheSte";
            this.avRechercheSte.Size = new System.Drawing.Size(304, 23);
            this.avRechercheSte.TabIndex = 8;
            this.avRechercheSte.TableToUse = AvTextBox.AvRechFile.table.societe;
            // 
            // vTextBoxAdr2
            // 
            this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr2.Champs = "adresse2";
            this.vTextBoxAdr2.FileSchema = TableSchema;
            this.vTextBoxAdr2.ForceColor = false;
            this.vTextBoxAdr2.Location = new System.Drawing.Point(248, 147);
            this.vTextBoxAdr2.Name = "vTextBoxAdr2";
            this.vTextBoxAdr2.Size = new System.Drawing.Size(378, 20);
            this.vTextBoxAdr2.SupportTransparency = false;
            this.vTextBoxAdr2.TabIndex = 13;
            this.vTextBoxAdr2.TextInterieur = "Complément d’adresse";
            this.vTextBoxAdr2.TextChanged += new System.EventHandler(this.vTextBoxAdr2_TextChanged);
            // 
            // vLabelSte
            // 
            this.vLabelSte.AutoSize = true;
            this.vLabelSte.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelSte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelSte.Location = new System.Drawing.Point(245, 80);
            this.vLabelSte.Name = "vLabelSte";
            this.vLabelSte.Size = new System.Drawing.Size(43, 13);
            this.vLabelSte.TabIndex = 7;
            this.vLabelSte.Text = "&Société";
            // 
            // vTextBoxAdr3
            // 
            this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vTextBoxAdr3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxAdr3.Champs = "adresse3";
            this.vTextBoxAdr3.FileSchema = TableSchema;
            this.vTextBoxAdr3.ForceColor = false;
            this.vTextBoxAdr3.Location = new System.Drawing.Point(248, 171);
            this.vTextBoxAdr3.Name = "vTextBoxAdr3";
            this.vTextBoxAdr3.Size = new System.Drawing.Size(378, 20);
            this.vTextBoxAdr3.SupportTransparency = false;
            this.vTextBoxAdr3.TabIndex = 15;
            this.vTextBoxAdr3.TextInterieur = "Complément d’adresse";
            this.vTextBoxAdr3.TextChanged += new System.EventHandler(this.vTextBoxAdr3_TextChanged);
            // 
            // vTextBoxCP
            // 
            this.vTextBoxCP.Champs = "code_postal";
            this.vTextBoxCP.FileSchema = TableSchema;
            this.vTextBoxCP.ForceColor = false;
            this.vTextBoxCP.Location = new System.Drawing.Point(323, 197);
            this.vTextBoxCP.Name = "vTextBoxCP";
            this.vTextBoxCP.Size = new System.Drawing.Size(76, 20);
            this.vTextBoxCP.SupportTransparency = false;
            this.vTextBoxCP.TabIndex = 17;
            this.vTextBoxCP.TextInterieur = "";
            this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
            // 
            // vLabelPays
            // 
            this.vLabelPays.AutoSize = true;
            this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelPays.Location = new System.Drawing.Point(245, 225);
            this.vLabelPays.Name = "vLabelPays";
            this.vLabelPays.Size = new System.Drawing.Size(30, 13);
            this.vLabelPays.TabIndex = 1;
            this.vLabelPays.Text = "Pa&ys";
            this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vGroupBoxTels
            // 
            this.vGroupBoxTels.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelPortable);
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelAutre);
            this.vGroupBoxTels.Controls.Add(this.avPhoneFax);
            this.vGroupBoxTels.Controls.Add(this.avPhoneTelBureau);
            this.vGroupBoxTels.Controls.Add(this.vTextBoxWeb1);
            this.vGroupBoxTels.Controls.Add(this.vTextBoxEmail1);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelAutre);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelPortable);
            this.vGroupBoxTels.Controls.Add(this.vLabelWeb1);
            this.vGroupBoxTels.Controls.Add(this.vLabelEmail1);
            this.vGroupBoxTels.Controls.Add(this.vLabelFax);
            this.vGroupBoxTels.Controls.Add(this.vLabelTelBureau);
            this.vGroupBoxTels.Location = new System.Drawing.Point(3, 257);
            this.vGroupBoxTels.Name = "vGroupBoxTels";
            this.vGroupBoxTels.Size = new System.Drawing.Size(632, 117);
            this.vGroupBoxTels.TabIndex = 1;
            this.vGroupBoxTels.TabStop = false;
            this.vGroupBoxTels.Text = "Coordonnées numériques";
            // 
            // avPhoneTelPortable
            // 
            this.avPhoneTelPortable.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneTelPortable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneTelPortable.ForceColor = false;
            this.avPhoneTelPortable.Location = new System.Drawing.Point(436, 19);
            this.avPhoneTelPortable.Name = "avPhoneTelPortable";
            this.avPhoneTelPortable.NoPays = null;
            this.avPhoneTelPortable.Number = "";
            this.avPhoneTelPortable.Size = new System.Drawing.Size(190, 20);
            this.avPhoneTelPortable.SupportTransparency = false;
            this.avPhoneTelPortable.TabIndex = 7;
            this.avPhoneTelPortable.TextInterieur = "";
            this.avPhoneTelPortable.TextChanged += new System.EventHandler(this.avPhoneTelPortable_TextChanged);
            // 
            // avPhoneTelAutre
            // 
            this.avPhoneTelAutre.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneTelAutre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avPhoneTelAutre.ForceColor = false;
            this.avPhoneTelAutre.Location = new System.Drawing.Point(436, 45);
            this.avPhoneTelAutre.Name = "avPhoneTelAutre";
            this.avPhoneTelAutre.NoPays = null;
            this.avPhoneTelAutre.Number = "";
            this.avPhoneTelAutre.Size = new System.Drawing.Size(190, 20);
            this.avPhoneTelAutre.SupportTransparency = false;
            this.avPhoneTelAutre.TabIndex = 9;
            this.avPhoneTelAutre.TextInterieur = "";
            this.avPhoneTelAutre.TextChanged += new System.EventHandler(this.avPhoneTelAutre_TextChanged);
            // 
            // avPhoneFax
            // 
            this.avPhoneFax.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneFax.ForceColor = false;
            this.avPhoneFax.Location = new System.Drawing.Point(106, 45);
            this.avPhoneFax.Name = "avPhoneFax";
            this.avPhoneFax.NoPays = null;
            this.avPhoneFax.Number = "";
            this.avPhoneFax.Size = new System.Drawing.Size(202, 20);
            this.avPhoneFax.SupportTransparency = false;
            this.avPhoneFax.TabIndex = 3;
            this.avPhoneFax.TextInterieur = "";
            this.avPhoneFax.TextChanged += new System.EventHandler(this.avPhoneFax_TextChanged);
            // 
            // avPhoneTelBureau
            // 
            this.avPhoneTelBureau.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.avPhoneTelBureau.ForceColor = false;
            this.avPhoneTelBureau.Location = new System.Drawing.Point(106, 19);
            this.avPhoneTelBureau.Name = "avPhoneTelBureau";
            this.avPhoneTelBureau.NoPays = null;
            this.avPhoneTelBureau.Number = "";
            this.avPhoneTelBureau.Size = new System.Drawing.Size(202, 20);
            this.avPhoneTelBureau.SupportTransparency = false;
            this.avPhoneTelBureau.TabIndex = 1;
            this.avPhoneTelBureau.TextInterieur = "";
            this.avPhoneTelBureau.TextChanged += new System.EventHandler(this.avPhoneTelBureau_TextChanged);
            // 
            // vTextBoxWeb1
            // 
            this.vTextBoxWeb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxWeb1.Champs = "web1";
            this.vTextBoxWeb1.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.vTextBoxWeb1.FileSchema = TableSchema;
            this.vTextBoxWeb1.ForceColor = false;
            this.vTextBoxWeb1.Location = new System.Drawing.Point(323, 89);
            this.vTextBoxWeb1.Name = "vTextBoxWeb1";
            this.vTextBoxWeb1.Size = new System.Drawing.Size(303, 20);
            this.vTextBoxWeb1.SupportTransparency = false;
            this.vTextBoxWeb1.TabIndex = 11;
            this.vTextBoxWeb1.TextInterieur = "";
            this.vTextBoxWeb1.TextChanged += new System.EventHandler(this.vTextBoxWeb1_TextChanged);
            // 
            // vTextBoxEmail1
            // 
            this.vTextBoxEmail1.Champs = "mail1";
            this.vTextBoxEmail1.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.vTextBoxEmail1.FileSchema = TableSchema;
            this.vTextBoxEmail1.ForceColor = false;
            this.vTextBoxEmail1.Location = new System.Drawing.Point(9, 89);
            this.vTextBoxEmail1.Name = "vTextBoxEmail1";
            this.vTextBoxEmail1.Size = new System.Drawing.Size(299, 20);
            this.vTextBoxEmail1.SupportTransparency = false;
            this.vTextBoxEmail1.TabIndex = 5;
            this.vTextBoxEmail1.TextInterieur = "";
            this.vTextBoxEmail1.TextChanged += new System.EventHandler(this.vTextBoxEmail1_TextChanged);
            // 
            // vLabelTelAutre
            // 
            this.vLabelTelAutre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabelTelAutre.AutoSize = true;
            this.vLabelTelAutre.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelAutre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelAutre.Location = new System.Drawing.Point(323, 48);
            this.vLabelTelAutre.Name = "vLabelTelAutre";
            this.vLabelTelAutre.Size = new System.Drawing.Size(91, 13);
            this.vLabelTelAutre.TabIndex = 8;
            this.vLabelTelAutre.Text = "Téléphone (autre)";
            this.vLabelTelAutre.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelTelPortable
            // 
            this.vLabelTelPortable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabelTelPortable.AutoSize = true;
            this.vLabelTelPortable.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelPortable.Location = new System.Drawing.Point(323, 22);
            this.vLabelTelPortable.Name = "vLabelTelPortable";
            this.vLabelTelPortable.Size = new System.Drawing.Size(99, 13);
            this.vLabelTelPortable.TabIndex = 6;
            this.vLabelTelPortable.Text = "Téléphone p&ortable";
            this.vLabelTelPortable.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelWeb1
            // 
            this.vLabelWeb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabelWeb1.AutoSize = true;
            this.vLabelWeb1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelWeb1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelWeb1.Location = new System.Drawing.Point(323, 72);
            this.vLabelWeb1.Name = "vLabelWeb1";
            this.vLabelWeb1.Size = new System.Drawing.Size(83, 13);
            this.vLabelWeb1.TabIndex = 10;
            this.vLabelWeb1.Text = "Adresse inter&net";
            // 
            // vLabelEmail1
            // 
            this.vLabelEmail1.AutoSize = true;
            this.vLabelEmail1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelEmail1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelEmail1.Location = new System.Drawing.Point(6, 72);
            this.vLabelEmail1.Name = "vLabelEmail1";
            this.vLabelEmail1.Size = new System.Drawing.Size(39, 13);
            this.vLabelEmail1.TabIndex = 4;
            this.vLabelEmail1.Text = "E-&Mail ";
            // 
            // vLabelFax
            // 
            this.vLabelFax.AutoSize = true;
            this.vLabelFax.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelFax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelFax.Location = new System.Drawing.Point(6, 48);
            this.vLabelFax.Name = "vLabelFax";
            this.vLabelFax.Size = new System.Drawing.Size(24, 13);
            this.vLabelFax.TabIndex = 2;
            this.vLabelFax.Text = "Fa&x";
            // 
            // vLabelTelBureau
            // 
            this.vLabelTelBureau.AutoSize = true;
            this.vLabelTelBureau.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelTelBureau.Location = new System.Drawing.Point(6, 22);
            this.vLabelTelBureau.Name = "vLabelTelBureau";
            this.vLabelTelBureau.Size = new System.Drawing.Size(94, 13);
            this.vLabelTelBureau.TabIndex = 0;
            this.vLabelTelBureau.Text = "Téléphone &bureau";
            this.vLabelTelBureau.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vGroupBoxMonnaie
            // 
            this.vGroupBoxMonnaie.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxMonnaie.Controls.Add(this.vCheckBoxUseMoney2);
            this.vGroupBoxMonnaie.Controls.Add(this.avRechercheMonnaie2);
            this.vGroupBoxMonnaie.Controls.Add(this.avRechercheMonnaie);
            this.vGroupBoxMonnaie.Location = new System.Drawing.Point(3, 380);
            this.vGroupBoxMonnaie.Name = "vGroupBoxMonnaie";
            this.vGroupBoxMonnaie.Size = new System.Drawing.Size(635, 58);
            this.vGroupBoxMonnaie.TabIndex = 2;
            this.vGroupBoxMonnaie.TabStop = false;
            this.vGroupBoxMonnaie.Text = "Monnaies";
            // 
            // vCheckBoxUseMoney2
            // 
            this.vCheckBoxUseMoney2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vCheckBoxUseMoney2.AutoSize = true;
            this.vCheckBoxUseMoney2.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxUseMoney2.ImageFromIconPack = null;
            this.vCheckBoxUseMoney2.Location = new System.Drawing.Point(323, 29);
            this.vCheckBoxUseMoney2.Name = "vCheckBoxUseMoney2";
            this.vCheckBoxUseMoney2.Size = new System.Drawing.Size(93, 17);
            this.vCheckBoxUseMoney2.TabIndex = 1;
            this.vCheckBoxUseMoney2.Text = "&2nde monnaie";
            this.vCheckBoxUseMoney2.UseVisualStyleBackColor = true;
            this.vCheckBoxUseMoney2.CheckedChanged += new System.EventHandler(this.vCheckBoxUseMoney2_CheckedChanged);
            // 
            // avRechercheMonnaie2
            // 
            this.avRechercheMonnaie2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheMonnaie2.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheMonnaie2.Enabled = false;
            this.avRechercheMonnaie2.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheMonnaie2.IgnoreRef = "";
            this.avRechercheMonnaie2.Location = new System.Drawing.Point(465, 29);
            this.avRechercheMonnaie2.MaxLength = 32767;
            this.avRechercheMonnaie2.Name = "avRechercheMonnaie2";
            this.avRechercheMonnaie2.Size = new System.Drawing.Size(161, 23);
            this.avRechercheMonnaie2.TabIndex = 2;
            this.avRechercheMonnaie2.TableToUse = AvTextBox.AvRechFile.table.monnaie;
            // 
            // avRechercheMonnaie
            // 
            this.avRechercheMonnaie.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheMonnaie.FormSize = new System.Drawing.Size(0, 0);
            this.avRechercheMonnaie.IgnoreRef = "";
            this.avRechercheMonnaie.Location = new System.Drawing.Point(9, 29);
            this.avRechercheMonnaie.MaxLength = 32767;
            this.avRechercheMonnaie.Name = "avRechercheMonnaie";
            this.avRechercheMonnaie.Size = new System.Drawing.Size(299, 23);
            this.avRechercheMonnaie.TabIndex = 0;
            this.avRechercheMonnaie.TableToUse = AvTextBox.AvRechFile.table.monnaie;
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.vTabPage1);
            this.vContainer.Controls.Add(this.vTabPage3);
            this.vContainer.Controls.Add(this.vTabPage2);
            this.vContainer.Controls.Add(this.vTabPage4);
            this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(646, 564);
            this.vContainer.TabIndex = 0;
            // 
            // vTabPage3
            // 
            this.vTabPage3.Controls.Add(this.vSplitContainer1);
            this.vTabPage3.Location = new System.Drawing.Point(4, 23);
            this.vTabPage3.Name = "vTabPage3";
            this.vTabPage3.Size = new System.Drawing.Size(638, 537);
            this.vTabPage3.TabIndex = 3;
            this.vTabPage3.Text = "Logos";
            // 
            // vSplitContainer1
            // 
            this.vSplitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.vSplitContainer1.Name = "vSplitContainer1";
            // 
            // vSplitContainer1.Panel1
            // 
            this.vSplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel1.Controls.Add(this.vGroupBox2);
            this.vSplitContainer1.Panel1MinSize = 50;
            // 
            // vSplitContainer1.Panel2
            // 
            this.vSplitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel2.Controls.Add(this.vGroupBox3);
            this.vSplitContainer1.Panel2MinSize = 50;
            this.vSplitContainer1.Size = new System.Drawing.Size(638, 537);
            this.vSplitContainer1.SplitterDistance = 309;
            this.vSplitContainer1.TabIndex = 0;
            this.vSplitContainer1.TabStop = false;
            // 
            // vGroupBox2
            // 
            this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox2.Controls.Add(this.vLogoTicket);
            this.vGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.vGroupBox2.Name = "vGroupBox2";
            this.vGroupBox2.Size = new System.Drawing.Size(309, 537);
            this.vGroupBox2.TabIndex = 0;
            this.vGroupBox2.TabStop = false;
            this.vGroupBox2.Text = "Logo sur les tickets";
            // 
            // vLogoTicket
            // 
            this.vLogoTicket.AllowDrop = true;
            this.vLogoTicket.BackColor = System.Drawing.SystemColors.Window;
            this.vLogoTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vLogoTicket.Location = new System.Drawing.Point(3, 16);
            this.vLogoTicket.Modifiable = SqlPhotosCollection.DiaporamaModifiableState.Modifiable;
            this.vLogoTicket.Name = "vLogoTicket";
            this.vLogoTicket.OnePictureOnly = true;
            this.vLogoTicket.PhotosSizeMax = 0;
            this.vLogoTicket.RepPriorities = RepCommon.Constantes.RepPriorities.DocCommerciaux;
            this.vLogoTicket.Size = new System.Drawing.Size(303, 518);
            this.vLogoTicket.SlideTime = 2000;
            this.vLogoTicket.TabIndex = 0;
            this.vLogoTicket.TitleDiaporamaByDefault = "Magasin logo tickets";
            // 
            // vGroupBox3
            // 
            this.vGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox3.Controls.Add(this.vLogoEtiquette);
            this.vGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.vGroupBox3.Name = "vGroupBox3";
            this.vGroupBox3.Size = new System.Drawing.Size(325, 537);
            this.vGroupBox3.TabIndex = 1;
            this.vGroupBox3.TabStop = false;
            this.vGroupBox3.Text = "Logo sur les étiquettes et factures";
            // 
            // vLogoEtiquette
            // 
            this.vLogoEtiquette.AllowDrop = true;
            this.vLogoEtiquette.BackColor = System.Drawing.SystemColors.Window;
            this.vLogoEtiquette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vLogoEtiquette.Location = new System.Drawing.Point(3, 16);
            this.vLogoEtiquette.Modifiable = SqlPhotosCollection.DiaporamaModifiableState.Modifiable;
            this.vLogoEtiquette.Name = "vLogoEtiquette";
            this.vLogoEtiquette.OnePictureOnly = true;
            this.vLogoEtiquette.PhotosSizeMax = 0;
            this.vLogoEtiquette.RepPriorities = RepCommon.Constantes.RepPriorities.DocCommerciaux;
            this.vLogoEtiquette.Size = new System.Drawing.Size(319, 518);
            this.vLogoEtiquette.SlideTime = 2000;
            this.vLogoEtiquette.TabIndex = 0;
            this.vLogoEtiquette.TitleDiaporamaByDefault = "Magasin logo facture";
            // 
            // vTabPage2
            // 
            this.vTabPage2.Controls.Add(this.ParamsUsers);
            this.vTabPage2.Location = new System.Drawing.Point(4, 23);
            this.vTabPage2.Name = "vTabPage2";
            this.vTabPage2.Size = new System.Drawing.Size(638, 537);
            this.vTabPage2.TabIndex = 2;
            this.vTabPage2.Text = "Options sur ce magasin";
            // 
            // ParamsUsers
            // 
            this.ParamsUsers.BackColor = System.Drawing.SystemColors.Control;
            this.ParamsUsers.ButtonTemplateApply = null;
            this.ParamsUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamsUsers.Location = new System.Drawing.Point(0, 0);
            this.ParamsUsers.Name = "ParamsUsers";
            this.ParamsUsers.Size = new System.Drawing.Size(638, 537);
            this.ParamsUsers.TabIndex = 0;
            // 
            // vTabPage4
            // 
            this.vTabPage4.Controls.Add(this.vLabel8);
            this.vTabPage4.Controls.Add(this.Latitude);
            this.vTabPage4.Controls.Add(this.vLabel7);
            this.vTabPage4.Controls.Add(this.Longitude);
            this.vTabPage4.Controls.Add(this.vGroupBoxFact);
            this.vTabPage4.Controls.Add(this.vGroupBox5);
            this.vTabPage4.Controls.Add(this.vGroupBox4);
            this.vTabPage4.Controls.Add(this.vGroupBoxImages);
            this.vTabPage4.Location = new System.Drawing.Point(4, 23);
            this.vTabPage4.Name = "vTabPage4";
            this.vTabPage4.Size = new System.Drawing.Size(638, 537);
            this.vTabPage4.TabIndex = 4;
            this.vTabPage4.Text = "Autres informations";
            // 
            // vLabel8
            // 
            this.vLabel8.AutoSize = true;
            this.vLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel8.Location = new System.Drawing.Point(341, 255);
            this.vLabel8.Name = "vLabel8";
            this.vLabel8.Size = new System.Drawing.Size(45, 13);
            this.vLabel8.TabIndex = 6;
            this.vLabel8.Text = "Latitude";
            // 
            // Latitude
            // 
            this.Latitude.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.Latitude.Champs = "latitude";
            this.Latitude.FileSchema = TableSchema;
            this.Latitude.ForceColor = false;
            this.Latitude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Latitude.Location = new System.Drawing.Point(473, 254);
            this.Latitude.Name = "Latitude";
            this.Latitude.Size = new System.Drawing.Size(159, 20);
            this.Latitude.SupportTransparency = false;
            this.Latitude.TabIndex = 7;
            this.Latitude.TextInterieur = "";
            this.Latitude.TextChanged += new System.EventHandler(this.Latitude_TextChanged);
            // 
            // vLabel7
            // 
            this.vLabel7.AutoSize = true;
            this.vLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel7.Location = new System.Drawing.Point(341, 232);
            this.vLabel7.Name = "vLabel7";
            this.vLabel7.Size = new System.Drawing.Size(54, 13);
            this.vLabel7.TabIndex = 4;
            this.vLabel7.Text = "Longitude";
            // 
            // Longitude
            // 
            this.Longitude.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.Longitude.Champs = "longitude";
            this.Longitude.FileSchema = TableSchema;
            this.Longitude.ForceColor = false;
            this.Longitude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Longitude.Location = new System.Drawing.Point(473, 224);
            this.Longitude.Name = "Longitude";
            this.Longitude.Size = new System.Drawing.Size(159, 20);
            this.Longitude.SupportTransparency = false;
            this.Longitude.TabIndex = 5;
            this.Longitude.TextInterieur = "";
            this.Longitude.TextChanged += new System.EventHandler(this.Longitude_TextChanged);
            // 
            // vGroupBoxFact
            // 
            this.vGroupBoxFact.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxFact.Controls.Add(this.vLabel3);
            this.vGroupBoxFact.Controls.Add(this.schemaTextBoxLibPaiement);
            this.vGroupBoxFact.Location = new System.Drawing.Point(3, 148);
            this.vGroupBoxFact.Name = "vGroupBoxFact";
            this.vGroupBoxFact.Size = new System.Drawing.Size(635, 58);
            this.vGroupBoxFact.TabIndex = 2;
            this.vGroupBoxFact.TabStop = false;
            this.vGroupBoxFact.Text = "Facturation";
            // 
            // vLabel3
            // 
            this.vLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel3.AutoSize = true;
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(18, 25);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(105, 13);
            this.vLabel3.TabIndex = 14;
            this.vLabel3.Text = "Libellé de facturation";
            // 
            // schemaTextBoxLibPaiement
            // 
            this.schemaTextBoxLibPaiement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schemaTextBoxLibPaiement.Champs = "fact_lib";
            this.schemaTextBoxLibPaiement.FileSchema = TableSchema;
            this.schemaTextBoxLibPaiement.ForceColor = false;
            this.schemaTextBoxLibPaiement.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schemaTextBoxLibPaiement.Location = new System.Drawing.Point(139, 22);
            this.schemaTextBoxLibPaiement.Name = "schemaTextBoxLibPaiement";
            this.schemaTextBoxLibPaiement.Size = new System.Drawing.Size(490, 20);
            this.schemaTextBoxLibPaiement.SupportTransparency = false;
            this.schemaTextBoxLibPaiement.TabIndex = 15;
            this.schemaTextBoxLibPaiement.TextInterieur = "";
            this.schemaTextBoxLibPaiement.TextChanged += new System.EventHandler(this.schemaTextBoxLibPaiement_TextChanged);
            // 
            // vGroupBox5
            // 
            this.vGroupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox5.Controls.Add(this.vLabel2);
            this.vGroupBox5.Controls.Add(this.vLabel1);
            this.vGroupBox5.Controls.Add(this.avComboBoxEnumTaille);
            this.vGroupBox5.Controls.Add(this.avComboBoxEnumSituationGeo);
            this.vGroupBox5.Location = new System.Drawing.Point(330, 3);
            this.vGroupBox5.Name = "vGroupBox5";
            this.vGroupBox5.Size = new System.Drawing.Size(308, 139);
            this.vGroupBox5.TabIndex = 1;
            this.vGroupBox5.TabStop = false;
            this.vGroupBox5.Text = "Classification du magasin";
            // 
            // vLabel2
            // 
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(11, 50);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(126, 35);
            this.vLabel2.TabIndex = 2;
            this.vLabel2.Text = "Taille de la surface de vente : ";
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(11, 28);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(126, 18);
            this.vLabel1.TabIndex = 0;
            this.vLabel1.Text = "Situation géographique :";
            // 
            // avComboBoxEnumTaille
            // 
            this.avComboBoxEnumTaille.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.avComboBoxEnumTaille.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.avComboBoxEnumTaille.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.avComboBoxEnumTaille.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.avComboBoxEnumTaille.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.avComboBoxEnumTaille.DropDownWidth = 112;
            this.avComboBoxEnumTaille.Enumeration = "RepCommon.MagasinTailles";
            this.avComboBoxEnumTaille.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnumTaille.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnumTaille.FormattingEnabled = true;
            this.avComboBoxEnumTaille.Location = new System.Drawing.Point(143, 52);
            this.avComboBoxEnumTaille.Name = "avComboBoxEnumTaille";
            this.avComboBoxEnumTaille.Size = new System.Drawing.Size(159, 21);
            this.avComboBoxEnumTaille.TabIndex = 3;
            // 
            // avComboBoxEnumSituationGeo
            // 
            this.avComboBoxEnumSituationGeo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.avComboBoxEnumSituationGeo.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.avComboBoxEnumSituationGeo.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.avComboBoxEnumSituationGeo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.avComboBoxEnumSituationGeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.avComboBoxEnumSituationGeo.DropDownWidth = 131;
            this.avComboBoxEnumSituationGeo.Enumeration = "RepCommon.MagasinSituationsGeo";
            this.avComboBoxEnumSituationGeo.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnumSituationGeo.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnumSituationGeo.FormattingEnabled = true;
            this.avComboBoxEnumSituationGeo.Location = new System.Drawing.Point(143, 25);
            this.avComboBoxEnumSituationGeo.Name = "avComboBoxEnumSituationGeo";
            this.avComboBoxEnumSituationGeo.Size = new System.Drawing.Size(159, 21);
            this.avComboBoxEnumSituationGeo.TabIndex = 1;
            // 
            // vGroupBox4
            // 
            this.vGroupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox4.Controls.Add(this.vCheckPVHT);
            this.vGroupBox4.Controls.Add(this.vCheckExterieur);
            this.vGroupBox4.Controls.Add(this.vCheckBoxMagPro);
            this.vGroupBox4.Controls.Add(this.vCheckBoxMagGallerie);
            this.vGroupBox4.Controls.Add(this.vCheckBoxMagUsine);
            this.vGroupBox4.Location = new System.Drawing.Point(3, 3);
            this.vGroupBox4.Name = "vGroupBox4";
            this.vGroupBox4.Size = new System.Drawing.Size(321, 139);
            this.vGroupBox4.TabIndex = 0;
            this.vGroupBox4.TabStop = false;
            this.vGroupBox4.Text = "Caractéristiques du magasin";
            // 
            // vCheckPVHT
            // 
            this.vCheckPVHT.AutoSize = true;
            this.vCheckPVHT.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckPVHT.ImageFromIconPack = null;
            this.vCheckPVHT.Location = new System.Drawing.Point(14, 116);
            this.vCheckPVHT.Name = "vCheckPVHT";
            this.vCheckPVHT.Size = new System.Drawing.Size(279, 17);
            this.vCheckPVHT.TabIndex = 4;
            this.vCheckPVHT.Text = "Magasin en PVHT (Attention : contacter votre hotline)";
            this.vCheckPVHT.UseVisualStyleBackColor = true;
            // 
            // vCheckExterieur
            // 
            this.vCheckExterieur.AutoSize = true;
            this.vCheckExterieur.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckExterieur.ImageFromIconPack = null;
            this.vCheckExterieur.Location = new System.Drawing.Point(14, 96);
            this.vCheckExterieur.Name = "vCheckExterieur";
            this.vCheckExterieur.Size = new System.Drawing.Size(275, 17);
            this.vCheckExterieur.TabIndex = 3;
            this.vCheckExterieur.Text = "Magasin extérieur (Attention : contacter votre hotline)";
            this.vCheckExterieur.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMagPro
            // 
            this.vCheckBoxMagPro.AutoSize = true;
            this.vCheckBoxMagPro.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMagPro.ImageFromIconPack = null;
            this.vCheckBoxMagPro.Location = new System.Drawing.Point(14, 50);
            this.vCheckBoxMagPro.Name = "vCheckBoxMagPro";
            this.vCheckBoxMagPro.Size = new System.Drawing.Size(194, 17);
            this.vCheckBoxMagPro.TabIndex = 1;
            this.vCheckBoxMagPro.Text = "Magasin réservé aux professionnels";
            this.vCheckBoxMagPro.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMagGallerie
            // 
            this.vCheckBoxMagGallerie.AutoSize = true;
            this.vCheckBoxMagGallerie.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMagGallerie.ImageFromIconPack = null;
            this.vCheckBoxMagGallerie.Location = new System.Drawing.Point(14, 73);
            this.vCheckBoxMagGallerie.Name = "vCheckBoxMagGallerie";
            this.vCheckBoxMagGallerie.Size = new System.Drawing.Size(228, 17);
            this.vCheckBoxMagGallerie.TabIndex = 2;
            this.vCheckBoxMagGallerie.Text = "Magasin situé dans une galerie marchande";
            this.vCheckBoxMagGallerie.UseVisualStyleBackColor = true;
            // 
            // vCheckBoxMagUsine
            // 
            this.vCheckBoxMagUsine.AutoSize = true;
            this.vCheckBoxMagUsine.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBoxMagUsine.ImageFromIconPack = null;
            this.vCheckBoxMagUsine.Location = new System.Drawing.Point(14, 27);
            this.vCheckBoxMagUsine.Name = "vCheckBoxMagUsine";
            this.vCheckBoxMagUsine.Size = new System.Drawing.Size(102, 17);
            this.vCheckBoxMagUsine.TabIndex = 0;
            this.vCheckBoxMagUsine.Text = "Magasin d\'usine";
            this.vCheckBoxMagUsine.UseVisualStyleBackColor = true;
            // 
            // vGroupBoxImages
            // 
            this.vGroupBoxImages.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBoxImages.Controls.Add(this.vendredi_hf);
            this.vGroupBoxImages.Controls.Add(this.vendredi_hd);
            this.vGroupBoxImages.Controls.Add(this.jeudi_hf);
            this.vGroupBoxImages.Controls.Add(this.jeudi_hd);
            this.vGroupBoxImages.Controls.Add(this.mercredi_hf);
            this.vGroupBoxImages.Controls.Add(this.mercredi_hd);
            this.vGroupBoxImages.Controls.Add(this.mardi_hf);
            this.vGroupBoxImages.Controls.Add(this.mardi_hd);
            this.vGroupBoxImages.Controls.Add(this.lundi_hf);
            this.vGroupBoxImages.Controls.Add(this.lundi_hd);
            this.vGroupBoxImages.Controls.Add(this.dimanche_hf);
            this.vGroupBoxImages.Controls.Add(this.vSamedi);
            this.vGroupBoxImages.Controls.Add(this.vVendredi);
            this.vGroupBoxImages.Controls.Add(this.vJeudi);
            this.vGroupBoxImages.Controls.Add(this.vMercredi);
            this.vGroupBoxImages.Controls.Add(this.vMardi);
            this.vGroupBoxImages.Controls.Add(this.vLundi);
            this.vGroupBoxImages.Controls.Add(this.vDimanche);
            this.vGroupBoxImages.Controls.Add(this.dimanche_hd);
            this.vGroupBoxImages.Controls.Add(this.samedi_hf);
            this.vGroupBoxImages.Controls.Add(this.samedi_hd);
            this.vGroupBoxImages.Location = new System.Drawing.Point(3, 212);
            this.vGroupBoxImages.Name = "vGroupBoxImages";
            this.vGroupBoxImages.Size = new System.Drawing.Size(321, 208);
            this.vGroupBoxImages.TabIndex = 3;
            this.vGroupBoxImages.TabStop = false;
            this.vGroupBoxImages.Text = "Jours d\'ouverture/ horaires";
            // 
            // vendredi_hf
            // 
            this.vendredi_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vendredi_hf.Champs = "vendredi_hf";
            this.vendredi_hf.Enabled = false;
            this.vendredi_hf.FileSchema = TableSchema;
            this.vendredi_hf.ForceColor = false;
            this.vendredi_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vendredi_hf.Location = new System.Drawing.Point(231, 145);
            this.vendredi_hf.Name = "vendredi_hf";
            this.vendredi_hf.Size = new System.Drawing.Size(79, 20);
            this.vendredi_hf.SupportTransparency = false;
            this.vendredi_hf.TabIndex = 17;
            this.vendredi_hf.TextInterieur = "";
            // 
            // vendredi_hd
            // 
            this.vendredi_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.vendredi_hd.Champs = "vendredi_hd";
            this.vendredi_hd.Enabled = false;
            this.vendredi_hd.FileSchema = TableSchema;
            this.vendredi_hd.ForceColor = false;
            this.vendredi_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vendredi_hd.Location = new System.Drawing.Point(139, 145);
            this.vendredi_hd.Name = "vendredi_hd";
            this.vendredi_hd.Size = new System.Drawing.Size(79, 20);
            this.vendredi_hd.SupportTransparency = false;
            this.vendredi_hd.TabIndex = 16;
            this.vendredi_hd.TextInterieur = "";
            // 
            // jeudi_hf
            // 
            this.jeudi_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.jeudi_hf.Champs = "jeudi_hf";
            this.jeudi_hf.Enabled = false;
            this.jeudi_hf.FileSchema = TableSchema;
            this.jeudi_hf.ForceColor = false;
            this.jeudi_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.jeudi_hf.Location = new System.Drawing.Point(231, 119);
            this.jeudi_hf.Name = "jeudi_hf";
            this.jeudi_hf.Size = new System.Drawing.Size(79, 20);
            this.jeudi_hf.SupportTransparency = false;
            this.jeudi_hf.TabIndex = 14;
            this.jeudi_hf.TextInterieur = "";
            // 
            // jeudi_hd
            // 
            this.jeudi_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.jeudi_hd.Champs = "jeudi_hd";
            this.jeudi_hd.Enabled = false;
            this.jeudi_hd.FileSchema = TableSchema;
            this.jeudi_hd.ForceColor = false;
            this.jeudi_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.jeudi_hd.Location = new System.Drawing.Point(139, 119);
            this.jeudi_hd.Name = "jeudi_hd";
            this.jeudi_hd.Size = new System.Drawing.Size(79, 20);
            this.jeudi_hd.SupportTransparency = false;
            this.jeudi_hd.TabIndex = 13;
            this.jeudi_hd.TextInterieur = "";
            // 
            // mercredi_hf
            // 
            this.mercredi_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.mercredi_hf.Champs = "mercredi_hf";
            this.mercredi_hf.Enabled = false;
            this.mercredi_hf.FileSchema = TableSchema;
            this.mercredi_hf.ForceColor = false;
            this.mercredi_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mercredi_hf.Location = new System.Drawing.Point(231, 93);
            this.mercredi_hf.Name = "mercredi_hf";
            this.mercredi_hf.Size = new System.Drawing.Size(79, 20);
            this.mercredi_hf.SupportTransparency = false;
            this.mercredi_hf.TabIndex = 11;
            this.mercredi_hf.TextInterieur = "";
            // 
            // mercredi_hd
            // 
            this.mercredi_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.mercredi_hd.Champs = "mercredi_hd";
            this.mercredi_hd.Enabled = false;
            this.mercredi_hd.FileSchema = TableSchema;
            this.mercredi_hd.ForceColor = false;
            this.mercredi_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mercredi_hd.Location = new System.Drawing.Point(139, 93);
            this.mercredi_hd.Name = "mercredi_hd";
            this.mercredi_hd.Size = new System.Drawing.Size(79, 20);
            this.mercredi_hd.SupportTransparency = false;
            this.mercredi_hd.TabIndex = 10;
            this.mercredi_hd.TextInterieur = "";
            // 
            // mardi_hf
            // 
            this.mardi_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.mardi_hf.Champs = "mardi_hf";
            this.mardi_hf.Enabled = false;
            this.mardi_hf.FileSchema = TableSchema;
            this.mardi_hf.ForceColor = false;
            this.mardi_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mardi_hf.Location = new System.Drawing.Point(231, 67);
            this.mardi_hf.Name = "mardi_hf";
            this.mardi_hf.Size = new System.Drawing.Size(79, 20);
            this.mardi_hf.SupportTransparency = false;
            this.mardi_hf.TabIndex = 8;
            this.mardi_hf.TextInterieur = "";
            // 
            // mardi_hd
            // 
            this.mardi_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.mardi_hd.Champs = "mardi_hd";
            this.mardi_hd.Enabled = false;
            this.mardi_hd.FileSchema = TableSchema;
            this.mardi_hd.ForceColor = false;
            this.mardi_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mardi_hd.Location = new System.Drawing.Point(139, 67);
            this.mardi_hd.Name = "mardi_hd";
            this.mardi_hd.Size = new System.Drawing.Size(79, 20);
            this.mardi_hd.SupportTransparency = false;
            this.mardi_hd.TabIndex = 7;
            this.mardi_hd.TextInterieur = "";
            // 
            // lundi_hf
            // 
            this.lundi_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.lundi_hf.Champs = "lundi_hf";
            this.lundi_hf.Enabled = false;
            this.lundi_hf.FileSchema = TableSchema;
            this.lundi_hf.ForceColor = false;
            this.lundi_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lundi_hf.Location = new System.Drawing.Point(231, 41);
            this.lundi_hf.Name = "lundi_hf";
            this.lundi_hf.Size = new System.Drawing.Size(79, 20);
            this.lundi_hf.SupportTransparency = false;
            this.lundi_hf.TabIndex = 5;
            this.lundi_hf.TextInterieur = "";
            // 
            // lundi_hd
            // 
            this.lundi_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.lundi_hd.Champs = "lundi_hd";
            this.lundi_hd.Enabled = false;
            this.lundi_hd.FileSchema = TableSchema;
            this.lundi_hd.ForceColor = false;
            this.lundi_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lundi_hd.Location = new System.Drawing.Point(139, 41);
            this.lundi_hd.Name = "lundi_hd";
            this.lundi_hd.Size = new System.Drawing.Size(79, 20);
            this.lundi_hd.SupportTransparency = false;
            this.lundi_hd.TabIndex = 4;
            this.lundi_hd.TextInterieur = "";
            // 
            // dimanche_hf
            // 
            this.dimanche_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.dimanche_hf.Champs = "dimanche_hf";
            this.dimanche_hf.Enabled = false;
            this.dimanche_hf.FileSchema = TableSchema;
            this.dimanche_hf.ForceColor = false;
            this.dimanche_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dimanche_hf.Location = new System.Drawing.Point(231, 15);
            this.dimanche_hf.Name = "dimanche_hf";
            this.dimanche_hf.Size = new System.Drawing.Size(79, 20);
            this.dimanche_hf.SupportTransparency = false;
            this.dimanche_hf.TabIndex = 2;
            this.dimanche_hf.TextInterieur = "";
            // 
            // vSamedi
            // 
            this.vSamedi.BackColor = System.Drawing.SystemColors.Control;
            this.vSamedi.ImageFromIconPack = null;
            this.vSamedi.Location = new System.Drawing.Point(14, 172);
            this.vSamedi.Name = "vSamedi";
            this.vSamedi.Size = new System.Drawing.Size(89, 16);
            this.vSamedi.TabIndex = 18;
            this.vSamedi.Text = "Samedi";
            this.vSamedi.UseVisualStyleBackColor = true;
            this.vSamedi.CheckedChanged += new System.EventHandler(this.vSamedi_CheckedChanged);
            // 
            // vVendredi
            // 
            this.vVendredi.BackColor = System.Drawing.SystemColors.Control;
            this.vVendredi.ImageFromIconPack = null;
            this.vVendredi.Location = new System.Drawing.Point(14, 146);
            this.vVendredi.Name = "vVendredi";
            this.vVendredi.Size = new System.Drawing.Size(96, 16);
            this.vVendredi.TabIndex = 15;
            this.vVendredi.Text = "Vendredi";
            this.vVendredi.UseVisualStyleBackColor = true;
            this.vVendredi.CheckedChanged += new System.EventHandler(this.vVendredi_CheckedChanged);
            // 
            // vJeudi
            // 
            this.vJeudi.BackColor = System.Drawing.SystemColors.Control;
            this.vJeudi.ImageFromIconPack = null;
            this.vJeudi.Location = new System.Drawing.Point(14, 120);
            this.vJeudi.Name = "vJeudi";
            this.vJeudi.Size = new System.Drawing.Size(79, 16);
            this.vJeudi.TabIndex = 12;
            this.vJeudi.Text = "Jeudi";
            this.vJeudi.UseVisualStyleBackColor = true;
            this.vJeudi.CheckedChanged += new System.EventHandler(this.vJeudi_CheckedChanged);
            // 
            // vMercredi
            // 
            this.vMercredi.BackColor = System.Drawing.SystemColors.Control;
            this.vMercredi.ImageFromIconPack = null;
            this.vMercredi.Location = new System.Drawing.Point(14, 94);
            this.vMercredi.Name = "vMercredi";
            this.vMercredi.Size = new System.Drawing.Size(95, 16);
            this.vMercredi.TabIndex = 9;
            this.vMercredi.Text = "Mercredi";
            this.vMercredi.UseVisualStyleBackColor = true;
            this.vMercredi.CheckedChanged += new System.EventHandler(this.vMercredi_CheckedChanged);
            // 
            // vMardi
            // 
            this.vMardi.BackColor = System.Drawing.SystemColors.Control;
            this.vMardi.ImageFromIconPack = null;
            this.vMardi.Location = new System.Drawing.Point(14, 68);
            this.vMardi.Name = "vMardi";
            this.vMardi.Size = new System.Drawing.Size(80, 16);
            this.vMardi.TabIndex = 6;
            this.vMardi.Text = "Mardi";
            this.vMardi.UseVisualStyleBackColor = true;
            this.vMardi.CheckedChanged += new System.EventHandler(this.vMardi_CheckedChanged);
            // 
            // vLundi
            // 
            this.vLundi.BackColor = System.Drawing.SystemColors.Control;
            this.vLundi.ImageFromIconPack = null;
            this.vLundi.Location = new System.Drawing.Point(14, 42);
            this.vLundi.Name = "vLundi";
            this.vLundi.Size = new System.Drawing.Size(80, 16);
            this.vLundi.TabIndex = 3;
            this.vLundi.Text = "Lundi";
            this.vLundi.UseVisualStyleBackColor = true;
            this.vLundi.CheckedChanged += new System.EventHandler(this.vLundi_CheckedChanged);
            // 
            // vDimanche
            // 
            this.vDimanche.BackColor = System.Drawing.SystemColors.Control;
            this.vDimanche.ImageFromIconPack = null;
            this.vDimanche.Location = new System.Drawing.Point(14, 19);
            this.vDimanche.Name = "vDimanche";
            this.vDimanche.Size = new System.Drawing.Size(102, 16);
            this.vDimanche.TabIndex = 0;
            this.vDimanche.Text = "Dimanche";
            this.vDimanche.UseVisualStyleBackColor = true;
            this.vDimanche.CheckedChanged += new System.EventHandler(this.vDimanche_CheckedChanged);
            // 
            // dimanche_hd
            // 
            this.dimanche_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.dimanche_hd.Champs = "dimanche_hd";
            this.dimanche_hd.Enabled = false;
            this.dimanche_hd.FileSchema = TableSchema;
            this.dimanche_hd.ForceColor = false;
            this.dimanche_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dimanche_hd.Location = new System.Drawing.Point(139, 15);
            this.dimanche_hd.Name = "dimanche_hd";
            this.dimanche_hd.Size = new System.Drawing.Size(79, 20);
            this.dimanche_hd.SupportTransparency = false;
            this.dimanche_hd.TabIndex = 1;
            this.dimanche_hd.TextInterieur = "";
            // 
            // samedi_hf
            // 
            this.samedi_hf.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.samedi_hf.Champs = "samedi_hf";
            this.samedi_hf.Enabled = false;
            this.samedi_hf.FileSchema = TableSchema;
            this.samedi_hf.ForceColor = false;
            this.samedi_hf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.samedi_hf.Location = new System.Drawing.Point(231, 171);
            this.samedi_hf.Name = "samedi_hf";
            this.samedi_hf.Size = new System.Drawing.Size(79, 20);
            this.samedi_hf.SupportTransparency = false;
            this.samedi_hf.TabIndex = 19;
            this.samedi_hf.TextInterieur = "";
            // 
            // samedi_hd
            // 
            this.samedi_hd.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Normal;
            this.samedi_hd.Champs = "samedi_hd";
            this.samedi_hd.Enabled = false;
            this.samedi_hd.FileSchema = TableSchema;
            this.samedi_hd.ForceColor = false;
            this.samedi_hd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.samedi_hd.Location = new System.Drawing.Point(139, 170);
            this.samedi_hd.Name = "samedi_hd";
            this.samedi_hd.Size = new System.Drawing.Size(79, 20);
            this.samedi_hd.SupportTransparency = false;
            this.samedi_hd.TabIndex = 18;
            this.samedi_hd.TextInterieur = "";
            // 
            // ParamMagasinsModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vContainer);
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamMagasinsModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(646, 564);
            this.vTabPage1.ResumeLayout(false);
            this.vTabPage1.PerformLayout();
            this.vGroupBox6.ResumeLayout(false);
            this.vGroupBox6.PerformLayout();
            this.vGroupBox1.ResumeLayout(false);
            this.vGroupBox1.PerformLayout();
            this.vGroupBoxTels.ResumeLayout(false);
            this.vGroupBoxTels.PerformLayout();
            this.vGroupBoxMonnaie.ResumeLayout(false);
            this.vGroupBoxMonnaie.PerformLayout();
            this.vContainer.ResumeLayout(false);
            this.vTabPage3.ResumeLayout(false);
            this.vSplitContainer1.Panel1.ResumeLayout(false);
            this.vSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).EndInit();
            this.vSplitContainer1.ResumeLayout(false);
            this.vGroupBox2.ResumeLayout(false);
            this.vGroupBox3.ResumeLayout(false);
            this.vTabPage2.ResumeLayout(false);
            this.vTabPage4.ResumeLayout(false);
            this.vTabPage4.PerformLayout();
            this.vGroupBoxFact.ResumeLayout(false);
            this.vGroupBoxFact.PerformLayout();
            this.vGroupBox5.ResumeLayout(false);
            this.vGroupBox4.ResumeLayout(false);
            this.vGroupBox4.PerformLayout();
            this.vGroupBoxImages.ResumeLayout(false);
            this.vGroupBoxImages.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
