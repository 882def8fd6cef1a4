/*
 * Edits one user profile: the overrides of the record base class build a MetierProfil, fill the
 * controls from it, validate it and write the controls back into it. ModificationMetier,
 * CreationMetier and CloneMetier each assign _MetierProfil. DataLoaded, PrepareData and CheckData
 * all dereference it, so they rely on one of those three having run first. GetTitleOnCreate and
 * GetTitleOnUpdate set createMode, which decides whether OnDataWrited sends a welcome message.
 * When the saved profile is the one currently logged in, a DataWrited handler reloads its
 * parameters in the background, applies them and the theme, then closes the hosting window.
 */
using RepGestionSQL;
using RepGestionBase;
using Parametrage;
using Parametre;
using System;
using System.IO;
using System.Windows.Forms;
using LienSGBDM.UIs;
using piu_GestionStock.Metier.BaseSetup;
using piu_Systeme.Parametre;
using System.Collections.Generic;
using LienSGBDM;
using logger;
using PlugIns;
using TemplateObjet;
using AvTextBox;
using DesignProgress;
using IOLicence;
using System.Reflection;
using System.Text;
using SqlPhotosCollection;
using AvForm;
using RepCommon.Constantes;
using RepMetier;

namespace BaseSetup
{
    public partial class ParamProfilsModif : TemplateRecord.RecordMetier
    {
        /// <summary>
        /// Passed to every VCtrlHotSpot that CheckData creates; the same value is used for each
        /// error code.
        /// </summary>
        private const int HotSpotQuestion = 150994945;

        public ParamProfilsModif()
            : base()
        {

            // Must come first, because every control used below, including extractComponent1 and
            // the combos, is created here.
            InitializeComponent();
            vContainer.PublishContextChanged(this);

            // The profile number is compared as a string. Only for that profile is
            // DoNotLoadForcedFilters changed; otherwise it keeps the component's own value.
            if (SGBDM.Replicateur.CurrentUser.No_Profil == "16384")
            {
                extractComponent1.DoNotLoadForcedFilters = false;
            }
            extractComponent1.AddBuiltinCategories();
            // Fills vComboBoxPlug before any record is loaded, so the combo already has a valid
            // selection when DataLoaded or PrepareData reads it.
            InitCombos();
            // Default working window for today, 08:00:00 to 21:59:59. DataLoaded replaces both
            // with the stored values.
            vDateTimePickerS.Time = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day, 8, 0, 0);
            vDateTimePickerE.Time = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day, 21, 59, 59);

            // Runs after a save and acts only when the saved record is the profile of the
            // logged-in user. Both sides are compared through their string form.
            DataWrited += new DataWritedEventHandler((Source, Args) =>
                {
                    try
                    {
                        if (
                            _Reference.ToString() == SGBDM.Replicateur.CurrentUser.No_Profil)
                        {
                            // Pour changer de profil, nous allons recharger les paramètres en cours
                            Args.CloseWindow = false;
                            MetierParametre metier = null;
                            // TraitmentProc loads the parameters for the current licence, store
                            // and profile into the captured local metier. TraitmentComplete then
                            // applies that value.
                            Traitment traitment = new Traitment();
                            traitment.TraitmentProc +=
                                (Source2, Stats) => metier = MetierParametre.LoadFromAllMagasinProfil(
                                new ContexteFrontEnd(Source2), // Un nouveau contexte avec sa fenêtre de progression pour le chargement des paramètres
                                SGBDM.Replicateur.CurrentLicence, // La licence actuelle
                                Params.Set, // Le set de paramètres
                                    SGBDM.Replicateur.CurrentService.NoMagasin, // Le no du magasin
                                SGBDM.Replicateur.CurrentUser.No_Profil // Le no du profil
                                 );

                            traitment.TraitmentComplete +=
                                (Traitment Source2, Exception Error, ref bool ExceptionHandled) =>
                                {
                                    // On a load error nothing is applied. The window also stays
                                    // open, because CloseWindow was cleared above.
                                    if (Error == null)
                                    {
                                        Parametre.CurrentUser.Params = metier;

                                        // Rechercher le plugin principal
                                        var form = (VForm)FindForm();
                                        // Climbs the Owner chain from the form hosting this editor
                                        // until it reaches a form with a PluginEntry. That form's
                                        // plugin manager receives the new options.
                                        while (form.PluginEntry == null)
                                        {
                                            form = (VForm)form.Owner;
                                        }

                                        // Demander d'appliquer les nouveaux paramètres
                                        form.PluginEntry.ParentPlugin.Manager.ApplyOptions(Parametre.CurrentUser.Params);

                                        // Appliquer le theme immédiatement
                                        Params.AppliquerTheme();

                                        // Pour fermer la fenêtre, nous allons d'abord chercher la fenêtre de l'application
                                        form = (VForm)FindForm();
                                        // ForceClose is set before Close, and the window closes
                                        // only here, after the parameters and theme are applied.
                                        form.ForceClose = true;
                                        form.Close();
                                    }
                                };
                            // Starts the load with the host form as owner. The try block around
                            // this covers only setting up and starting the work, not the
                            // completion handler.
                            traitment.BeginExecute(FindForm());
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions raised while preparing or starting the reload are logged, not
                        // rethrown.
                        ULog.AppLog.Error(e);
                    }
                });
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            
            // Builds "FROM " followed by the comma-joined filter keys; Substring drops the
            // trailing comma. Example: keys Client and Caisse give "FROM Client,Caisse".
            string query = "FROM ";
            foreach (var item in Filters.FilterComponent.DataFilters)
            {
                query += item.Key + ",";
            }
            // ActifDynamique is set before FilterQuery is called on the built query.
            extractComponent1.ActifDynamique = true;
            extractComponent1.FilterQuery(query.Substring(0, query.Length - 1));

            // These nineteen ids match the ExcludeId list below one for one. Keep both lists in
            // step when an id is added or removed.
            extractComponent1.IncludeAll("MvtMagasinEmetteur");
            extractComponent1.IncludeAll("MvtMagasinRecepteur");
            extractComponent1.IncludeAll("Caisse");
            extractComponent1.IncludeAll("Client");
            extractComponent1.IncludeAll("TypeRealMvt");
            extractComponent1.IncludeAll("MagTaille");
            extractComponent1.IncludeAll("TypeMvt");
            extractComponent1.IncludeAll("TypeUniversalMvt");
            extractComponent1.IncludeAll("MvtMagasin");
            extractComponent1.IncludeAll("MajMouvement");
            extractComponent1.IncludeAll("Annulermvt");
            extractComponent1.IncludeAll("ActionMvtx");
            extractComponent1.IncludeAll("Facture");
            extractComponent1.IncludeAll("MajMouvement2");
            extractComponent1.IncludeAll("MajVente");
            extractComponent1.IncludeAll("IsReliquat");
            extractComponent1.IncludeAll("MagSituGeo");
            extractComponent1.IncludeAll("EtatEntVente");
            extractComponent1.IncludeAll("CliDiffusion");

            // Exclusion de ces données de filtrage
            extractComponent1.ExcludeId.AddRange(new[]
                                                     {
                                                         "MvtMagasinEmetteur", "MvtMagasinRecepteur", "Caisse",
                                                         "Client", "TypeRealMvt", "MagTaille",
                                                         "TypeMvt", "TypeUniversalMvt", "MvtMagasin",
                                                         "MajMouvement", "Annulermvt", "ActionMvtx", "Facture",
                                                         "MajMouvement2", "MajVente","IsReliquat",
                                                         "MagSituGeo","EtatEntVente","CliDiffusion"
                                                     });
        }

        private void InitCombos()
        {
            // Index 0 is always the NullValue placeholder string. Plugin entries follow, sorted by
            // display text and limited to those that can be launched directly.
            vComboBoxPlug.Items.Add(NullValue);

            var entries = PluginManager.DefaultManager.GetAllEntries();
            // Sorting happens before filtering, so the order in the combo is the alphabetical
            // order of ToString.
            entries.Sort(Sorter);

            foreach (var item in entries)
            {
                if (item.IsDirectLaunchable())
                    vComboBoxPlug.Items.Add(item);
            }       
            // Selects the placeholder, which PrepareData turns into a null start program.
            vComboBoxPlug.SelectedIndex = 0;
        }


        int Sorter(PluginEntry Entry1, PluginEntry Entry2)
        {
            // Culture-sensitive string comparison, returning negative, zero or positive as
            // List.Sort expects.
            return Entry1.ToString().CompareTo(Entry2.ToString());
        }

        protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // Loads the existing profile whose number is _Reference in string form. It uses the
            // plugin metiers found in the tabs, the current licence and the parameter set filtered
            // to the default ParamLocation.
            _MetierProfil = MetierProfil.LoadFromProfil(new ContexteFrontEnd(LoadingTraitment), 
                                                        Convert.ToString(_Reference), _RecherchePluginMetier(), SGBDM.Replicateur.CurrentLicence, Params.Set.FiltreSet(default(TemplateObjet.ParamsControl.ParamLocation)));

            return _MetierProfil;
        }

        /// <summary>
        /// Rechercher l'ensemble des plugin métier contenu dans les enfants du container principal
        /// </summary>
        private List<PluginMetier> _RecherchePluginMetier()
        {
            // Only tab forms implementing IPluginMetier contribute, in TabForms order. If none do,
            // the list is empty rather than null.
            List<PluginMetier> result = new List<PluginMetier>();
            foreach (var item in vContainer.TabForms)
            {
                if(item is IPluginMetier)           // Le composant contient des plugin métier
                    result.AddRange(((IPluginMetier)item).PluginMetiers);     // Rechercher les plugin métier
            }

            return result;
        }

        protected override RepMetier.CMetier CreationMetier()
        {
            // A new profile gets the same plugin metiers, licence and filtered parameter set as a
            // loaded one, but nothing is read from the database.
            _MetierProfil = new MetierProfil(_RecherchePluginMetier(), SGBDM.Replicateur.CurrentLicence, Params.Set.FiltreSet(default(TemplateObjet.ParamsControl.ParamLocation)));

            // Charger les option de profil par défaut
            ParamsUsers.Chargement(_MetierProfil.MetierParametre);

            return _MetierProfil;
        }

        protected override RepMetier.CMetier CloneMetier(SQLDirectReader LoadingTraitment)
        {
            // Takes the same arguments as ModificationMetier but goes through CloneFromProfil, so
            // the source profile number comes from _Reference.
            _MetierProfil = MetierProfil.CloneFromProfil(new ContexteFrontEnd(LoadingTraitment), 
                                                        Convert.ToString(_Reference), _RecherchePluginMetier(), SGBDM.Replicateur.CurrentLicence, Params.Set.FiltreSet(default(TemplateObjet.ParamsControl.ParamLocation)));

            return _MetierProfil;
        }

        protected override void PrepareData()
        {
            // The base implementation runs before any field is copied from the controls into
            // _MetierProfil.
            base.PrepareData();


            _MetierProfil.SetProfilUtilisateur(vTextBoxName.Text);

            _MetierProfil.SetProfilTel(avPhoneTel.Number);
            _MetierProfil.SetProfilPoste(schemaTextBoxPoste.Text);
            _MetierProfil.SetProfilEmail(schemaTextBoxEMail.Text);

            _MetierProfil.SetProfilXMLFilter(extractComponent1.XMLFilter);

            _MetierProfil.SetProfilOutSideAllowed(vCB_AllowOutside.Checked);

            // An item must be selected. A null SelectedItem cannot be unboxed to TokenKind.
            _MetierProfil.SetProfilTypeProg((TokenKind)vComboBoxTProg.SelectedItem);

            // Mettre la photo en état
            _MetierProfil.SetProfilNoSequencePhoto(vPictureBoxLogo.NoDiaporama);

            try
            {
                // A NoDiaporama of 0 means no photo collection, so the icon is set to null.
                // Otherwise the viewer is moved to photo 0, and that image becomes the icon.
                if (vPictureBoxLogo.NoDiaporama != 0)
                {
                    vPictureBoxLogo.GoToPhoto(0);
                    _MetierProfil.SetProfilIcon(vPictureBoxLogo.CurrentImage);
                }
                else
                {
                    // Définir la photo à null
                    _MetierProfil.SetProfilIcon(null);
                }
            }
            catch { }
            // The "as" cast yields null for the NullValue placeholder, so choosing none saves no
            // start program.
            _MetierProfil.SetProfilStartProg(vComboBoxPlug.SelectedItem as PluginEntry);

            // ChoixNo is the store chosen in avRechFile1. CheckData error code 2 points the user
            // back to this control.
            _MetierProfil.SetProfilNoMagasin(avRechFile1.ChoixNo);
            _MetierProfil.SetProfilGroupe(vCheckBoxPG.Checked);
            _MetierProfil.SetProfilActif(vCheckBoxWork.Checked);

            _MetierProfil.SetProfilWorkHourStart(vDateTimePickerS.Time);
            _MetierProfil.SetProfilWorkHourEnd(vDateTimePickerE.Time);

            // Days are keyed by DayOfWeek, while months below are keyed 1 to 12 with January as 1.
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Sunday, vCheckBoxDimanche.Checked);
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Monday, vCheckBoxLundi.Checked);
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Tuesday, vCheckBoxMardi.Checked);
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Wednesday, vCheckBoxMercredi.Checked);
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Thursday, vCheckBoxJeudi.Checked);
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Friday, vCheckBoxVendredi.Checked);
            _MetierProfil.SetProfilWorkDays(DayOfWeek.Saturday, vCheckBoxSamedi.Checked);

            _MetierProfil.SetProfilWorkMonths(1, vCheckBoxJanvier.Checked);
            _MetierProfil.SetProfilWorkMonths(2, vCheckBoxFevrier.Checked);
            _MetierProfil.SetProfilWorkMonths(3, vCheckBoxMars.Checked);
            _MetierProfil.SetProfilWorkMonths(4, vCheckBoxAvril.Checked);
            _MetierProfil.SetProfilWorkMonths(5, vCheckBoxMai.Checked);
            _MetierProfil.SetProfilWorkMonths(6, vCheckBoxJuin.Checked);
            _MetierProfil.SetProfilWorkMonths(7, vCheckBoxJuillet.Checked);
            _MetierProfil.SetProfilWorkMonths(8, vCheckBoxAout.Checked);
            _MetierProfil.SetProfilWorkMonths(9, vCheckBoxSeptembre.Checked);
            _MetierProfil.SetProfilWorkMonths(10, vCheckBoxOctobre.Checked);
            _MetierProfil.SetProfilWorkMonths(11, vCheckBoxNovembre.Checked);
            _MetierProfil.SetProfilWorkMonths(12, vCheckBoxDecembre.Checked);

            _MetierProfil.SetProfilRights(userRightsControl1.UserRights);

            // The password is passed as typed. When DataLoaded disabled and cleared the box, this
            // is an empty string.
            _MetierProfil.SetProfilPassword(vTextBox1.Text);

        }

        protected override void DataLoaded(System.Object LoadedData)
        {
            // The user name is appended to the group title each time DataLoaded runs.
            vGroupMain.Text += " " + _MetierProfil.GetProfilUtilisateur();
            vTextBoxName.Text = _MetierProfil.GetProfilUtilisateur();

            // Recorded before vComboBoxTProg is set from the profile further down, so it holds the
            // selection from before this load.
            _LastTokenKind = (TokenKind)vComboBoxTProg.SelectedItem;

            // Loads the photo collection by the stored sequence number. PrepareData later reads
            // NoDiaporama back from the same control.
            vPictureBoxLogo.LoadCollection(_MetierProfil.GetProfilNoSequencePhoto());

            vCheckBoxPG.Checked = _MetierProfil.GetProfilGroupe();
            vCheckBoxWork.Checked = _MetierProfil.GetProfilActif();

            vDateTimePickerS.Time = _MetierProfil.GetProfilWorkHourStart();
            vDateTimePickerE.Time = _MetierProfil.GetProfilWorkHourEnd();

            vCheckBoxLundi.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Monday);
            vCheckBoxMardi.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Tuesday);
            vCheckBoxMercredi.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Wednesday);
            vCheckBoxJeudi.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Thursday);
            vCheckBoxVendredi.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Friday);
            vCheckBoxSamedi.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Saturday);
            vCheckBoxDimanche.Checked = _MetierProfil.GetProfilWorkDays(DayOfWeek.Sunday);

            vCheckBoxJanvier.Checked = _MetierProfil.GetProfilWorkMonths(1);
            vCheckBoxFevrier.Checked = _MetierProfil.GetProfilWorkMonths(2);
            vCheckBoxMars.Checked = _MetierProfil.GetProfilWorkMonths(3);
            vCheckBoxAvril.Checked = _MetierProfil.GetProfilWorkMonths(4);
            vCheckBoxMai.Checked = _MetierProfil.GetProfilWorkMonths(5);
            vCheckBoxJuin.Checked = _MetierProfil.GetProfilWorkMonths(6);
            vCheckBoxJuillet.Checked = _MetierProfil.GetProfilWorkMonths(7);
            vCheckBoxAout.Checked = _MetierProfil.GetProfilWorkMonths(8);
            vCheckBoxSeptembre.Checked = _MetierProfil.GetProfilWorkMonths(9);
            vCheckBoxOctobre.Checked = _MetierProfil.GetProfilWorkMonths(10);
            vCheckBoxNovembre.Checked = _MetierProfil.GetProfilWorkMonths(11);
            vCheckBoxDecembre.Checked = _MetierProfil.GetProfilWorkMonths(12);

            // Reset to the placeholder first, so a profile without a start program shows none.
            vComboBoxPlug.SelectedIndex = 0;    // Par défaut : Aucun

            // Démarrer une application
            var prog = _MetierProfil.GetProfilStartProg();

            if (prog != null)
            {
                vComboBoxPlug.SelectedItem = prog;
            }


            avRechFile1.ChoixNo = _MetierProfil.GetProfilNoMagasin();
            extractComponent1.XMLFilter = _MetierProfil.GetProfilXMLFilter();

            avPhoneTel.Number = _MetierProfil.GetProfilTel();
            schemaTextBoxPoste.Text = _MetierProfil.GetProfilPoste();
            schemaTextBoxEMail.Text = _MetierProfil.GetProfilEmail();

            vCB_AllowOutside.Checked = _MetierProfil.GetProfilOutSideAllowed();

            // For an admin profile, the active flag, working schedule, rights, data filters and
            // password are locked, and the password box is emptied.
            if (_MetierProfil.IsAdmin())
            {
                vCheckBoxWork.Enabled = false;
                vLabel1.Enabled = false;
                vLabel2.Enabled = false;
                vDateTimePickerE.Enabled = false;
                vDateTimePickerS.Enabled = false;
                vGroupBox1.Enabled = false;
                vGroupBox2.Enabled = false;
                userRightsControl1.Enabled = false;
                filtersControl1.Enabled = false;
                vTextBox1.Enabled = false;
                vTextBox1.Text = "";
            }
            // Donner uniquement les droits de modification du mot de passe à l'administrateur
            if (SGBDM.Replicateur.CurrentRights.ContainsAll(CSTRights.ModificationMotDePasse))
            {
                // This check runs after the admin block and overrides its password setting. A user
                // holding ModificationMotDePasse gets the box enabled even on an admin profile.
                vTextBox1.Enabled = true;
            }
            else
            {
                // Without that right, the box is disabled and cleared, so PrepareData sends an
                // empty password.
                vTextBox1.Enabled = false;
                vTextBox1.Text = "";
            }

            // Charger les option de profil par défaut
            ParamsUsers.Chargement(_MetierProfil.MetierParametre);


            // Rights are assigned before the token restriction and SetUserRights, which also
            // receives the group rights of the profile.
            userRightsControl1.UserRights = _MetierProfil.GetProfilRights();

            // Setting SelectedItem can fire vComboBoxTProg_SelectedIndexChanged, which also sets
            // RestrictToToken. The next line sets it explicitly either way.
            vComboBoxTProg.SelectedItem = _MetierProfil.GetProfilTypeProg();
            userRightsControl1.RestrictToToken = _MetierProfil.GetProfilTypeProg();

            // user actif !!!
            userRightsControl1.SetUserRights(_MetierProfil.GetProfilRights(), _MetierProfil.GetProfilTypeProg(), _MetierProfil.GetRightsGroupeProfil());

            // cas "code source" : impossible de changer le type de ce profil
            if (_MetierProfil.GetNoProfil() == 16384)
            {
                // For profile number 16384, the type combo is locked and forced to stClient.
                // SetUserRights above was still called with the stored type.
                vComboBoxTProg.Enabled = false;
                vComboBoxTProg.SelectedItem = TokenKind.stClient;

            }

        }

        protected override bool CheckData()
        {
            // Validation is delegated to MetierProfil.CheckData with a fresh progress context, and
            // its result is returned unchanged. The callback only marks the control behind each
            // error code.
            return _MetierProfil.CheckData(new ContexteFrontEnd(new ProgressTraitment()), (sender, e) =>
            {
                switch (e.Erreur)
                {
                    // Codes 1 and 4 point to the user name box, 2 to the store lookup, 3 to the
                    // program type combo and 5 to the password box. Any other code marks nothing.
                    case 1:
                    case 4:
                        new VCtrlHotSpot(vTextBoxName, HotSpotQuestion);
                        break;
                    case 2:
                        avRechFile1.CheckMustExist(true);
                        break;
                    case 3:
                        new VCtrlHotSpot(vComboBoxTProg, HotSpotQuestion);
                        break;
                    case 5:
                        new VCtrlHotSpot(vTextBox1, HotSpotQuestion);
                        break;
                }
            });
        }

        protected override void OnDataWrited(Traitment WritingTraitment)
        {
            // Only after creating a profile. createMode is set by GetTitleOnCreate and cleared by
            // GetTitleOnUpdate.
            if (createMode)
            {
                try
                {
                    // The message is from the current user, with a translated subject. Its body is
                    // the embedded welcome.htm resource, read with Encoding.Default and passed
                    // through PrepareBody with the same name.
                    piu_Systeme.IMail.MetierMsg mail = new piu_Systeme.IMail.MetierMsg(SGBDM.Replicateur.CurrentUser.Name, LoadResources.LoadPack.Translate("Bienvenue !"));

                    StreamReader r = new StreamReader(
                       Assembly.GetExecutingAssembly().GetManifestResourceStream("BaseSetup.Profils.welcome.htm"), Encoding.Default);

                    var body = r.ReadToEnd();

                    mail.Append(piu_Systeme.IMail.MetierMsg.PrepareBody(body, SGBDM.Replicateur.CurrentUser.Name));

                    // Sent to the new profile, identified by _Reference in string form, inside the
                    // writing operation's context.
                    mail.SendToNoProfil(new ContexteFrontEnd(WritingTraitment), _Reference.ToString());
                }
                catch (Exception e)
                {
                    // A failure to send is logged; the saved profile is not affected by this
                    // catch.
                    ULog.AppLog.Error(e, "Impossible d'envoyer le message de bienvenue !");
                }
            }
        }

        protected override string GetTitleOnCreate()
        {
            // Sets createMode as a side effect. The flag is only ever set here and in
            // GetTitleOnUpdate, and is false until one of them runs.
            createMode = true;
            return LoadResources.LoadPack.Translate("Création d'un nouveau profil utilisateur");
        }

        protected override string GetTitleOnUpdate()
        {
            createMode = false;
            return LoadResources.LoadPack.Translate("Modification d'un profil utilisateur");
        }

        protected override string GetSQLTableName()
        {
            // Same table name as TableSchema.Table in InitializeComponent.
            return "profil";
        }

        private void vComboBoxTProg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the rights control restricted to the program type the user picks. The unboxing
            // cast needs a selected item.
            userRightsControl1.RestrictToToken = (TokenKind)vComboBoxTProg.SelectedItem;
        }
    }
}
