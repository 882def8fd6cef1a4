/*
 * Lists the label definitions stored in the etiquette table and lets the user create one of six
 * label types from a context menu, import definitions from an XML file and export the selected
 * ones. The import runs as a Traitment job. It first reads the file as an Instructions stream of
 * inserts into etiquette; if that parse returns null, it reopens the file as a distribution
 * archive and builds its own insert or update instructions from it. In both formats, a libelle
 * that already exists makes the job ask the user on the UI thread through Invoke. A Yes turns the
 * row into an update of the existing no_etiquette, and a No skips it. Each instruction goes to the
 * replicator with immediate priority, and a non-OK answer throws. Export reads the selected rows
 * with an SQLReader and writes one distribution file; the list is rebuilt after a successful
 * import or when a modification window hands control back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;
using System.Data;



using TemplateObjet;
using TemplateRecord;
using VegaControl;
using LienSGBDM;
using Listes;
using Browse;
using RepClient;
using RepGestionBase;
using RepGestionBase.Replication;
using RepGestionSQL;
using LoadResources;
using Templates;
using RepCommon;
using DesignProgress;
using IOLicence;
using IOLicence.Distribution;
using VReport.Etiquette;
using logger;


namespace BaseSetup
{
	public class ParamEtiquettes : ManagingWindow
	{
        private BrowseColumnHeader browseColumnHeader1;
        private BrowseColumnHeader browseColumnHeader2;
        private BrowseColumnHeader browseColumnHeader3;
        private BrowseColumnHeader browseColumnHeader4;
        private System.ComponentModel.IContainer components;
        private VButton vButtonImport;
        private VButton vButtonExport;
        private BrowseColumnHeader browseColumnHeader5;
        /// <summary>
        /// Shown by the Create button; each item opens the edit window for one label type.
        /// </summary>
        private VContextMenu vContextMenu1;
        private VMenuItem vMenuItemEtqArticle;
        private VMenuItem vMenuItemEtqClient;
        private VMenuItem vMenuItemEtqZone;
        private VMenuItem vMenuItemEtqMagasinQRCode;
        private VMenuItem vMenuItemEtqTicketQRCode;
        private VMenuItem vMenuItemEtqCodeGuid;
        private BrowseColumnHeader browseColumnHeader6;
        private BrowseColumnHeader browseColumnHeader7;

        /// <summary>
        /// Passes straight through to browse.SqlAddWhere, the same property SetEtiquetteRestriction
        /// overwrites, so whichever is set last is the only extra filter.
        /// </summary>
        public override string AddConditionWhere
        {
            get
            {
                return browse.SqlAddWhere;
            }
            set
            {
                browse.SqlAddWhere = value;
            }
        }

		public ParamEtiquettes()
		{
			InitializeComponent();

            if (this.DesignMode) 
                // Autorisation du designer
                return;

            // on peut modif que si on a le tout pouvoir ...
            if (SGBDM.Replicateur.CurrentRights.ContainsAll(IOLicence.CSTRights.RIGHT_UIMODIFPARAMETREGENERAUX))
            {
                // With full parameter rights, creation and export are offered; export stays
                // disabled until the list has a valid selection.
                vButtonCreate.Enabled = true;
                vButtonExport.Visible = true;
            }
            else
            {
                vButtonExport.Visible = false;
                vButtonCreate.Enabled = false;
                // Clearing BCreer as well as disabling the button keeps the list itself from
                // starting a creation.
                browse.BCreer = null;
            }

            // Reduction, start of printing and offset stay in the query but are hidden from view.
            browseColumnHeader2.Cacher();
            browseColumnHeader3.Cacher();
            browseColumnHeader4.Cacher();
            // The type column is rendered through FormatEnumTypeEtiquette, so the user sees the
            // enum description instead of the stored integer.
            browseColumnHeader5.procStyle = FormatEnumTypeEtiquette;
		}

        /// <summary>
        /// Replaces the whole extra WHERE clause with an equality on the enum's integer value
        /// written as a quoted literal; an enum member whose value is 2 gives "e.typeetiquette =
        /// '2'".
        /// </summary>
        public void SetEtiquetteRestriction(TypeEtiquette RestrictionEtiquetteType)
        {
            browse.SqlAddWhere = "e.typeetiquette = '" + Convert.ToInt32(RestrictionEtiquetteType).ToString() + "'";
        }

        /// <summary>
        /// Only the first value is used, and null or empty input gives an empty string; unboxing to
        /// TypeEtiquette needs the boxed value to be that enum or its underlying integer type,
        /// otherwise the cast throws.
        /// </summary>
        private string FormatEnumTypeEtiquette(TemplateObjet.ParamsControl.IParamsValues UserParams, RepCommon.IDonneeTransform IDonneeTransform, object[] Values)
        {
            if (Values == null || Values.Length < 1)
            {
                return "";
            }

            return EnumDescription.ReturnDescription((TypeEtiquette)Values[0]);
        }

        /// <summary>
        /// The chosen path travels to importEtiq_TraitmentProc through ContextData;
        /// importEtiq_TraitmentComplete refreshes the list when the job ends without error.
        /// </summary>
        private void vButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = LoadPack.Translate("Importer les étiquettes de...");

            ofd.CheckPathExists = true;
            ofd.AddExtension = true;
            ofd.DefaultExt = "xml";
            ofd.Filter = LoadPack.Translate("Fichier XML") + "|*.xml";
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (ofd.FileName != "")
                {
                    Traitment SqlTrait = new Traitment();

                    SqlTrait.Title = LoadPack.Translate("Importation des étiquettes");
                    SqlTrait.QuietTime = 1;
                    SqlTrait.TraitmentProc += new Traitment.TraitmentEventHandler(importEtiq_TraitmentProc);
                    SqlTrait.TraitmentComplete += new Traitment.TraitmentCompleteEventHandler(importEtiq_TraitmentComplete);
                    SqlTrait.ContextData = ofd.FileName;

                    SqlTrait.BeginExecute(this);
                }

            }
        }

        /// <summary>
        /// Lets the import job run AskForFusion through Control.Invoke; the bool answer comes back
        /// boxed as object and is cast by the caller.
        /// </summary>
        delegate bool AskForFusionDelegate(string Libelle);

        /// <summary>
        /// Runs inside the Traitment and uses Invoke for every prompt. It keeps going through a
        /// file's entries until one instruction fails, and instructions already sent by then are
        /// not undone.
        /// </summary>
        private void importEtiq_TraitmentProc(Traitment Source, ProgressStats Stats)
        {
            bool IsGuiImportFormat = false;

            // Opened before the try, so a failure to open leaves nothing for the finally block to
            // close.
            StreamReader importStream = new StreamReader((string)Source.ContextData);


            try
            {
                // A null result means the file is not an Instructions stream and selects the
                // archive path below; a non-null result with the wrong content throws instead of
                // falling back.
                Instructions instrs = Instructions.LoadFromXML(importStream);

                if (instrs != null)
                {
                    // This format accepts no signature in place of the licence, so both the import
                    // and export options are required.
                    if (!SGBDM.Replicateur.CurrentLicence.HaveOption(IOLicenceOptions.IMPORT_BASE_ACTIVE) ||
                        !SGBDM.Replicateur.CurrentLicence.HaveOption(IOLicenceOptions.EXPORT_BASE_ACTIVE))
                    {
                        // pas d'option pour faire des imports ou des exports de base : c'est faillible
                        throw new Exception("Vous n'avez pas l'autorisation de lire ce type de fichier !");
                    }
                    // The foreach casts every element to InstructionInsert, so only insert
                    // instructions can pass; any other instruction type makes the cast throw.
                    foreach (InstructionInsert newData in instrs)
                    {
                        // Any instruction aimed at another table aborts the whole import, compared
                        // case-insensitively.
                        if (newData.Table.ToLower() != "etiquette")
                            throw new UEG_Exception(CST_ERROR.ERR_UNKNOW_STREAM_FORMAT);

                        // Stays the original insert unless a libelle conflict turns it into an
                        // update or a refusal sets it to null.
                        Instruction instruction = newData;

                        // on cherche si le libelle de l'etiquette est déjà pris
                        Field fld = null;

                        // The first field named libelle in any case is the one used for the
                        // duplicate check.
                        foreach (Field f in newData.Fields)
                        {
                            if (f.Champ.ToLower() == "libelle")
                            {
                                fld = f;
                                break;
                            }
                        }
                        // An entry with no libelle field is inserted as-is without any conflict
                        // check.
                        if (fld != null)
                        {
                            // Single quotes are doubled to keep the SQL literal closed: l'article
                            // becomes 'l''article'.
                            SQLDirectReader sr = new SQLDirectReader(SGBDM.ListeConnexions, string.Format("SELECT no_etiquette FROM etiquette WHERE libelle = '{0}'", Convert.ToString((object)fld.Value).Replace("'", "''")));
                            sr.DatasTraitment += new RepGestionSQL.SQLDirectReader.DataTraitmentEventHandler(SQLDirectReader.ReadScalarDataTraitment);
                            // Reset before Execute, so a non-null value afterwards can only come
                            // from a matching row read by the handler.
                            sr.ContextReturnData = null;

                            // Run synchronously on the job's own Source so the result can be read
                            // on the next line.
                            sr.Execute(Source);
                            if (sr.ContextReturnData != null)
                            {
                                // Invoke blocks the job until the user answers the MessageBox on
                                // the UI thread.
                                if ((bool)Invoke(new AskForFusionDelegate(AskForFusion), fld.Value))
                                {
                                    // Overwrites the existing row, keyed on its no_etiquette
                                    // turned into a string, with every field from the file.
                                    instruction = new InstructionUpdate(newData.Table, newData.Fields, Convert.ToString(sr.ContextReturnData));
                                }
                                else
                                {
                                    // A refusal skips this entry only; the loop continues with the
                                    // next one.
                                    instruction = null;
                                }
                            }
                        }

                        // a la toute fin: si on est pas annulé, on peut envoyer la requete au réplicateur

                        if (instruction != null)
                        {
                            RepMessage rmAnswer = SGBDM.SendToReplicateur(Source, RepCommon.Constantes.RepPriorities.PR_IMMEDIATE, instruction);

                            // A failed answer stops the import here; entries sent before it stay
                            // applied.
                            if (rmAnswer.AnswerCode != CST_ANSWER.ANSW_OPERATION_OK)
                                throw new RepException(rmAnswer);
                        }
                    }
                }
                else
                {
                    IsGuiImportFormat = true;
                }
            }
            finally
            {
                // The reader is closed before the same path is reopened below for the second
                // format.
                importStream.Close();
            }

            if (IsGuiImportFormat)
            {
                // Opened read-only with shared read access, since the file is only parsed.
                Stream txtStream = File.Open((string)Source.ContextData, FileMode.Open, FileAccess.Read, FileShare.Read);

                try
                {
                    // The archive carries its own signature state, checked below through
                    // IsAuthentified.
                    DistributionFile<EtiquettesExportFormat> etiquettesExportFile = DistributionFile<EtiquettesExportFormat>.ImportFromStdAuthArchiveXml(txtStream);

                    // pour passer l'importation il faut :
                    // avoir l'option pour faire des imports ou des exports de base
                    // OU avoir une signature numérique correcte

                    if (!SGBDM.Replicateur.CurrentLicence.HaveOption(IOLicenceOptions.IMPORT_BASE_ACTIVE) ||
                        !SGBDM.Replicateur.CurrentLicence.HaveOption(IOLicenceOptions.EXPORT_BASE_ACTIVE))
                    {
                        // pas d'option pour faire des imports ou des exports de base => il faut etre certifié
                        if (!etiquettesExportFile.IsAuthentified)
                        {
                            // Without both licence options, only an authenticated archive may be
                            // imported.
                            throw new SignatureException();
                        }
                    }

                    // A null label list is reported as a wrong format or empty file rather than
                    // being treated as nothing to do.
                    if (etiquettesExportFile.Data.Etiquettes != null)
                    {
                        foreach (EtiquetteExportFormat etqExportFormat in etiquettesExportFile.Data.Etiquettes)
                        {
                            // A null entry or an entry without a libelle aborts the whole import,
                            // even if earlier entries were already sent.
                            if (etqExportFormat != null && etqExportFormat.Libelle != null)
                            {
                                Instruction instruction = null;
                                Fields flds = new Fields();

                                // The libelle is stored lower-cased, while the duplicate lookup
                                // below searches with the case found in the file.
                                flds.Add(new Field("libelle", etqExportFormat.Libelle.ToLower()));
                                flds.Add(new Field("reduction", etqExportFormat.Reduction));
                                flds.Add(new Field("debut_edition", etqExportFormat.DebutEdition));
                                flds.Add(new Field("decalage", etqExportFormat.Decalage));
                                // The structured format is serialized back into xml_def, the
                                // reverse of LoadFromXML in the export handler.
                                flds.Add(new Field("xml_def", etqExportFormat.Format.ToXml()));
                                flds.Add(new Field("typeetiquette", etqExportFormat.TypeEtiquette));
                                // Imported labels are always written with quarantaine set to "0".
                                flds.Add(new Field("quarantaine", "0"));

                                // on cherche si le libelle de l'etiquette est déjà pris
                                SQLDirectReader sr = new SQLDirectReader(SGBDM.ListeConnexions, string.Format("SELECT no_etiquette FROM etiquette WHERE libelle = '{0}'", etqExportFormat.Libelle.Replace("'", "''")));
                                sr.DatasTraitment += new RepGestionSQL.SQLDirectReader.DataTraitmentEventHandler(SQLDirectReader.ReadScalarDataTraitment);
                                sr.ContextReturnData = null;

                                sr.Execute(Source);
                                if (sr.ContextReturnData != null)
                                {
                                    if ((bool)Invoke(new AskForFusionDelegate(AskForFusion), etqExportFormat.Libelle))
                                    {
                                        instruction = new InstructionUpdate("etiquette", flds, Convert.ToString(sr.ContextReturnData));
                                    }
                                    else
                                    {
                                        instruction = null;
                                    }
                                }
                                else
                                {
                                    // Unlike the Instructions path, this format builds its own
                                    // insert when no label has the same libelle.
                                    instruction = new InstructionInsert("etiquette", flds);
                                }

                                if (instruction != null)
                                {
                                    RepMessage rmAnswer = SGBDM.SendToReplicateur(Source, RepCommon.Constantes.RepPriorities.PR_IMMEDIATE, instruction);

                                    if (rmAnswer.AnswerCode != CST_ANSWER.ANSW_OPERATION_OK)
                                        throw new RepException(rmAnswer);
                                }
                            }
                            else
                                throw new Exception(LoadPack.Translate("Format étiquette non reconnu !"));
                        }
                    }
                    else
                    {
                        throw new Exception(LoadPack.Translate("Mauvais format d'importation, ou fichier vide !"));
                    }
                }
                finally
                {
                    txtStream.Close();
                }
            }
        }

        /// <summary>
        /// Must run on the UI thread because it shows a MessageBox; returns true only for Yes.
        /// </summary>
        private bool AskForFusion(string Libelle)
        {
            if (MessageBox.Show(LoadPack.StringFormat("Le fichier que vous tentez d'importer contient la définition du format «{0}» que vous avez déjà paramétré. Souhaitez vous écraser votre version avec celle que vous essayez d'importer ?", Libelle), LoadPack.Translate("Conflit !"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        private void vButtonExport_Click(object sender, EventArgs e)
        {
            // Nothing happens without a valid selection; the IN list is built from the internal
            // numbers of the selected rows.
            if (browse.SelectValide())
            {
                string defs = string.Format(" no_etiquette IN({0})", StringSQL.GenerationIN(browse.GetSelectedNoInterne()));

                SaveFileDialog svd = new SaveFileDialog();

                svd.Title = LoadPack.Translate("Sauver les étiquettes exportées dans...");
                svd.CheckPathExists = true;
                svd.AddExtension = true;
                svd.DefaultExt = "xml";
                // The dialog asks before replacing a file that already exists.
                svd.OverwritePrompt = true;
                svd.Filter = LoadPack.Translate("Fichier XML") + "|*.xml";
                svd.RestoreDirectory = true;

                if (svd.ShowDialog() == DialogResult.OK)
                {
                    if (svd.FileName != "")
                    {
                        // SELECT * is enough because the handler reads each column by name.
                        SQLReader stkr = new SQLReader("SELECT * FROM etiquette WHERE " + defs);

                        stkr.Title = LoadPack.Translate("Exportation des étiquettes");
                        stkr.ContextData = svd.FileName;
                        stkr.DatasTraitment += new SQLReader.DataTraitmentEventHandler(export_traitment_DatasTraitment);

                        stkr.BeginExecute(this);
                    }
                }
            }
        }

        /// <summary>
        /// Gathers every row into one distribution file and saves it only after the loop finishes,
        /// so leaving the loop through an exception, such as one raised by CancelCheck, writes no
        /// file.
        /// </summary>
        private void export_traitment_DatasTraitment(SQLReader Reader, SQLReaderResult SqlDataResult)
        {
            DistributionFile<EtiquettesExportFormat> etiquettesExportFile = new DistributionFile<EtiquettesExportFormat>();

            while (SqlDataResult.DataReader.Read())
            {
                // Called once per row so a cancel request is seen between rows.
                Reader.CancelCheck();

                EtiquetteExportFormat etq = new EtiquetteExportFormat();

                etq.DebutEdition = SqlDataResult.DataReader.GetDouble(SqlDataResult.DataReader.GetOrdinal("debut_edition"));
                etq.Reduction = SqlDataResult.DataReader.GetDouble(SqlDataResult.DataReader.GetOrdinal("reduction"));
                etq.Decalage = SqlDataResult.DataReader.GetDouble(SqlDataResult.DataReader.GetOrdinal("decalage"));
                etq.TypeEtiquette = SqlDataResult.DataReader.GetInt32(SqlDataResult.DataReader.GetOrdinal("typeetiquette"));

                etq.Libelle = SqlDataResult.DataReader.GetString(SqlDataResult.DataReader.GetOrdinal("libelle"));     // le libelle etant une entrée de la GUI on la met apres
                // xml_def is parsed into an Etiquettes object so the export holds the structured
                // format that the import turns back into XML with ToXml.
                etq.Format = VReport.Etiquette.Etiquettes.LoadFromXML(SqlDataResult.DataReader.GetString(SqlDataResult.DataReader.GetOrdinal("xml_def")));

                etiquettesExportFile.Data.Liste.Add(etq);
            }

            etiquettesExportFile.Save((string)Reader.ContextData);
        }

        /// <summary>
        /// Export follows the selection here and again after each list rebuild, so the button
        /// matches the list in both cases.
        /// </summary>
        private void browse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (browse.SelectValide())
            {
                vButtonExport.Enabled = true;
            }
            else
            {
                vButtonExport.Enabled = false;
            }
        }

        private void browse_ApresGenerationList(object sender, EventArgs e)
        {
            if (browse.SelectValide())
            {
                vButtonExport.Enabled = true;
            }
            else
            {
                vButtonExport.Enabled = false;
            }
        }

        /// <summary>
        /// Create does not open a form directly; it shows the type menu anchored at the button's
        /// top-left corner.
        /// </summary>
        private void vButtonCreate_Click(object sender, EventArgs e)
        {
            vContextMenu1.Show(vButtonCreate, new Point(0, 0));
        }

        /// <summary>
        /// Each menu handler differs only in the TypeEtiquette given to the edit control.
        /// </summary>
        private void vMenuItemEtqArticle_Click(object sender, EventArgs e)
        {
            ParamEtiquettesModif modifCtrl = new ParamEtiquettesModif(TypeEtiquette.TypeEtiquetteProduit);

            LaunchModifWin(modifCtrl);
        }

        private void vMenuItemEtqClient_Click(object sender, EventArgs e)
        {
            ParamEtiquettesModif modifCtrl = new ParamEtiquettesModif(TypeEtiquette.TypeEtiquetteClient);

            LaunchModifWin(modifCtrl);
        }

        private void vMenuItemEtqZone_Click(object sender, EventArgs e)
        {
            ParamEtiquettesModif modifCtrl = new ParamEtiquettesModif(TypeEtiquette.TypeEtiquetteZone);

            LaunchModifWin(modifCtrl);
        }

        private void vMenuItemEtqMagasinQRCode_Click(object sender, EventArgs e)
        {
            ParamEtiquettesModif modifCtrl = new ParamEtiquettesModif(TypeEtiquette.TypeEtiquetteMagasinQRCode);

            LaunchModifWin(modifCtrl);
        }

        private void vMenuItemEtqTicketQRCode_Click(object sender, EventArgs e)
        {
            ParamEtiquettesModif modifCtrl = new ParamEtiquettesModif(TypeEtiquette.TypeEtiquetteTicketQRCode);

            LaunchModifWin(modifCtrl);
        }

        /// <summary>
        /// The reference-code item opens the edit control with TypeEtiquetteReference.
        /// </summary>
        private void vMenuItemEtqCodeGuid_Click(object sender, EventArgs e)
        {
            ParamEtiquettesModif modifCtrl = new ParamEtiquettesModif(TypeEtiquette.TypeEtiquetteReference);

            LaunchModifWin(modifCtrl);
        }

        /// <summary>
        /// The refresh handler is hooked before LoadData, so the list is rebuilt whenever the edit
        /// window hands control back to this one.
        /// </summary>
        private void LaunchModifWin(ParamEtiquettesModif modifCtrl)
        {
            TemplateRecord.RecordWindow modifWin = modifCtrl.CreateRecordWindow(this);

            modifWin.ApresParentReactive += new EventHandler(modifWin_ApresParentReactive);
            modifCtrl.LoadData("", false, "");
        }
        
        private void modifWin_ApresParentReactive(object sender, EventArgs e)
        {
            browse.GeneListe();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are released here; the base class handles the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
        {
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader5 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader4 = new Browse.BrowseColumnHeader();
            this.vButtonImport = new VegaControl.VButton();
            this.vButtonExport = new VegaControl.VButton();
            this.vContextMenu1 = new VegaControl.VContextMenu();
            this.vMenuItemEtqArticle = new VegaControl.VMenuItem();
            this.vMenuItemEtqClient = new VegaControl.VMenuItem();
            this.vMenuItemEtqZone = new VegaControl.VMenuItem();
            this.vMenuItemEtqMagasinQRCode = new VegaControl.VMenuItem();
            this.vMenuItemEtqTicketQRCode = new VegaControl.VMenuItem();
            this.vMenuItemEtqCodeGuid = new VegaControl.VMenuItem();
            this.browseColumnHeader6 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader7 = new Browse.BrowseColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vSeparator1
            // 
            this.vSeparator1.Size = new System.Drawing.Size(449, 16);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vSeparator2.Location = new System.Drawing.Point(8, 245);
            this.vSeparator2.Size = new System.Drawing.Size(505, 16);
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.Size = new System.Drawing.Size(449, 40);
            this.vLabelTxt.Text = "Gérer ici les étiquettes.";
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            // 
            // vButtonClose
            // 
            this.vButtonClose.Location = new System.Drawing.Point(438, 261);
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            this.vButtonSelect.Location = new System.Drawing.Point(341, 261);
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            // 
            // vButtonCreate
            // 
            this.vButtonCreate.Location = new System.Drawing.Point(8, 261);
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            this.vButtonCreate.Click += new System.EventHandler(this.vButtonCreate_Click);
            // 
            // vButtonModify
            // 
            this.vButtonModify.Location = new System.Drawing.Point(88, 261);
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vButtonDelete.Location = new System.Drawing.Point(169, 261);
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramEtiquette";
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            // 
            // vTabControl
            // 
            this.vTabControl.Size = new System.Drawing.Size(509, 183);
            this.vToolTip.SetToolTip(this.vTabControl, "");
            // 
            // vTabPageMain
            // 
            this.vTabPageMain.Size = new System.Drawing.Size(501, 157);
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            // 
            // browse
            // 
            this.browse.ActiveLimite = true;
            this.browse.BCreer = null;
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader1,
            this.browseColumnHeader5,
            this.browseColumnHeader6,
            this.browseColumnHeader7,
            this.browseColumnHeader2,
            this.browseColumnHeader3,
            this.browseColumnHeader4});
            this.browse.GuidBrowse = "{E629B005-8BB9-4607-A902-4B632D154A41}";
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(501, 157);
            this.browse.SqlAddTable = "etiquette AS e";
            this.browse.SqlChampDeReference = "e.no_etiquette";
            this.browse.SqlLimite = 2;
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamEtiquettesModif,BaseSetup";
            this.browse.ApresGenerationList += new System.EventHandler(this.browse_ApresGenerationList);
            this.browse.SelectedIndexChanged += new Listes.BListView.PSelectedIndexChanged(this.browse_SelectedIndexChanged);
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoGt = true;
            this.browseColumnHeader1.ChampSQL = "e.libelle";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 0;
            this.browseColumnHeader1.ListView = this.browse;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.Text = "Libellé";
            this.browseColumnHeader1.Width = 120;
            // 
            // browseColumnHeader5
            // 
            this.browseColumnHeader5.AutoGt = true;
            this.browseColumnHeader5.ChampSQL = "e.TypeEtiquette";
            this.browseColumnHeader5.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader5.FormatChamp = RepCommon.ColumnCasing.TYPEETIQUETTE_DESCRIPTION;
            this.browseColumnHeader5.IconPackImg = null;
            this.browseColumnHeader5.ImageIndex = 1;
            this.browseColumnHeader5.ListView = this.browse;
            this.browseColumnHeader5.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader5.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.Text = "Type d\'étiquette";
            this.browseColumnHeader5.Width = 110;
            // 
            // browseColumnHeader2
            // 
            this.browseColumnHeader2.AutoGt = true;
            this.browseColumnHeader2.ChampSQL = "e.reduction";
            this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader2.IconPackImg = null;
            this.browseColumnHeader2.ListView = this.browse;
            this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.Text = "% de réduction";
            this.browseColumnHeader2.Width = 120;
            // 
            // browseColumnHeader3
            // 
            this.browseColumnHeader3.AutoGt = true;
            this.browseColumnHeader3.ChampSQL = "e.debut_edition";
            this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader3.IconPackImg = null;
            this.browseColumnHeader3.ListView = this.browse;
            this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.Text = "Début de l\'édition";
            this.browseColumnHeader3.Width = 120;
            // 
            // browseColumnHeader4
            // 
            this.browseColumnHeader4.AutoGt = true;
            this.browseColumnHeader4.ChampSQL = "e.decalage";
            this.browseColumnHeader4.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader4.IconPackImg = null;
            this.browseColumnHeader4.ListView = this.browse;
            this.browseColumnHeader4.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader4.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.Text = "Décalage";
            this.browseColumnHeader4.Width = 120;
            // 
            // vButtonImport
            // 
            this.vButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vButtonImport.IconSize = 32;
            this.vButtonImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonImport.ImageFromIconPack = "import";
            this.vButtonImport.Location = new System.Drawing.Point(258, 261);
            this.vButtonImport.MultiLineLabel = true;
            this.vButtonImport.Name = "vButtonImport";
            this.vButtonImport.Size = new System.Drawing.Size(75, 23);
            this.vButtonImport.TabIndex = 6011;
            this.vButtonImport.Text = "&Importer";
            this.vToolTip.SetToolTip(this.vButtonImport, "");
            this.vButtonImport.UseVisualStyleBackColor = true;
            this.vButtonImport.Click += new System.EventHandler(this.vButtonImport_Click);
            // 
            // vButtonExport
            // 
            this.vButtonExport.IconSize = 32;
            this.vButtonExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonExport.ImageFromIconPack = "export";
            this.vButtonExport.Location = new System.Drawing.Point(140, 55);
            this.vButtonExport.MultiLineLabel = true;
            this.vButtonExport.Name = "vButtonExport";
            this.vButtonExport.Size = new System.Drawing.Size(75, 21);
            this.vButtonExport.TabIndex = 6012;
            this.vButtonExport.Text = "&Exporter";
            this.vToolTip.SetToolTip(this.vButtonExport, "Exporte les formats d\'étiquettes sélectionnées");
            this.vButtonExport.UseVisualStyleBackColor = true;
            this.vButtonExport.Click += new System.EventHandler(this.vButtonExport_Click);
            // 
            // vContextMenu1
            // 
            this.vContextMenu1.ColorBar = System.Drawing.SystemColors.Highlight;
            this.vContextMenu1.IconMenu = null;
            this.vContextMenu1.MenuItems.AddRange(new VegaControl.VMenuItem[] {
            this.vMenuItemEtqArticle,
            this.vMenuItemEtqClient,
            this.vMenuItemEtqZone,
            this.vMenuItemEtqMagasinQRCode,
            this.vMenuItemEtqTicketQRCode,
            this.vMenuItemEtqCodeGuid});
            // 
            // vMenuItemEtqArticle
            // 
            this.vMenuItemEtqArticle.Image = null;
            this.vMenuItemEtqArticle.ImageFromIconPack = null;
            this.vMenuItemEtqArticle.Index = 0;
            this.vMenuItemEtqArticle.OwnerDraw = true;
            this.vMenuItemEtqArticle.Text = "Etiquette article";
            this.vMenuItemEtqArticle.Click += new System.EventHandler(this.vMenuItemEtqArticle_Click);
            // 
            // vMenuItemEtqClient
            // 
            this.vMenuItemEtqClient.Image = null;
            this.vMenuItemEtqClient.ImageFromIconPack = null;
            this.vMenuItemEtqClient.Index = 1;
            this.vMenuItemEtqClient.OwnerDraw = true;
            this.vMenuItemEtqClient.Text = "Etiquette client";
            this.vMenuItemEtqClient.Click += new System.EventHandler(this.vMenuItemEtqClient_Click);
            // 
            // vMenuItemEtqZone
            // 
            this.vMenuItemEtqZone.Image = null;
            this.vMenuItemEtqZone.ImageFromIconPack = null;
            this.vMenuItemEtqZone.Index = 2;
            this.vMenuItemEtqZone.OwnerDraw = true;
            this.vMenuItemEtqZone.Text = "Etiquette de zone";
            this.vMenuItemEtqZone.Click += new System.EventHandler(this.vMenuItemEtqZone_Click);
            // 
            // vMenuItemEtqMagasinQRCode
            // 
            this.vMenuItemEtqMagasinQRCode.Image = null;
            this.vMenuItemEtqMagasinQRCode.ImageFromIconPack = null;
            this.vMenuItemEtqMagasinQRCode.Index = 3;
            this.vMenuItemEtqMagasinQRCode.OwnerDraw = true;
            this.vMenuItemEtqMagasinQRCode.Text = "Etiquette de QR-Code des magasins";
            this.vMenuItemEtqMagasinQRCode.Click += new System.EventHandler(this.vMenuItemEtqMagasinQRCode_Click);
            // 
            // vMenuItemEtqTicketQRCode
            // 
            this.vMenuItemEtqTicketQRCode.Image = null;
            this.vMenuItemEtqTicketQRCode.ImageFromIconPack = null;
            this.vMenuItemEtqTicketQRCode.Index = 4;
            this.vMenuItemEtqTicketQRCode.OwnerDraw = true;
            this.vMenuItemEtqTicketQRCode.Text = "Etiquette de QR_Code des tickets";
            this.vMenuItemEtqTicketQRCode.Click += new System.EventHandler(this.vMenuItemEtqTicketQRCode_Click);
            // 
            // vMenuItemEtqCodeGuid
            // 
            this.vMenuItemEtqCodeGuid.Image = null;
            this.vMenuItemEtqCodeGuid.ImageFromIconPack = null;
            this.vMenuItemEtqCodeGuid.Index = 4;
            this.vMenuItemEtqCodeGuid.OwnerDraw = true;
            this.vMenuItemEtqCodeGuid.Text = "Etiquette de référence";
            this.vMenuItemEtqCodeGuid.Click += new System.EventHandler(this.vMenuItemEtqCodeGuid_Click);
            // 
            // browseColumnHeader6
            // 
            this.browseColumnHeader6.AutoGt = true;
            this.browseColumnHeader6.ChampSQL = "e.defaultprinter";
            this.browseColumnHeader6.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader6.IconPackImg = null;
            this.browseColumnHeader6.ListView = this.browse;
            this.browseColumnHeader6.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader6.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.Text = "Imprimante par défaut";
            this.browseColumnHeader6.Width = 90;
            // 
            // browseColumnHeader7
            // 
            this.browseColumnHeader7.AutoGt = true;
            this.browseColumnHeader7.ChampSQL = "e.defaultpaper";
            this.browseColumnHeader7.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader7.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader7.IconPackImg = null;
            this.browseColumnHeader7.ListView = this.browse;
            this.browseColumnHeader7.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader7.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader7.Text = "Papier par défaut";
            this.browseColumnHeader7.Width = 60;
            // 
            // ParamEtiquettes
            // 
            this.ClientSize = new System.Drawing.Size(521, 291);
            this.Controls.Add(this.vButtonExport);
            this.Controls.Add(this.vButtonImport);
            this.Intro = "Gérer ici les étiquettes.";
            this.MinimumSize = new System.Drawing.Size(529, 325);
            this.Name = "ParamEtiquettes";
            this.Picture = "paramEtiquette";
            this.Rights = IOLicence.CSTRights.RIGHT_UISAISIEPRIXMAJORES;
            this.Text = "Fenêtre des étiquettes";
            this.vToolTip.SetToolTip(this, "");
            this.Controls.SetChildIndex(this.vButtonImport, 0);
            this.Controls.SetChildIndex(this.vButtonDelete, 0);
            this.Controls.SetChildIndex(this.vTabControl, 0);
            this.Controls.SetChildIndex(this.vLabelTxt, 0);
            this.Controls.SetChildIndex(this.vButtonSelect, 0);
            this.Controls.SetChildIndex(this.vButtonClose, 0);
            this.Controls.SetChildIndex(this.vSeparator2, 0);
            this.Controls.SetChildIndex(this.vButtonCreate, 0);
            this.Controls.SetChildIndex(this.vButtonModify, 0);
            this.Controls.SetChildIndex(this.vPictureBox, 0);
            this.Controls.SetChildIndex(this.vSeparator1, 0);
            this.Controls.SetChildIndex(this.vButtonExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The list is rebuilt only after a fully successful import; ExceptionHandled is left
        /// unchanged, so errors follow the Traitment's default handling.
        /// </summary>
        private void importEtiq_TraitmentComplete(Traitment Source, Exception Error, ref bool ExceptionHandled)
        {
            if (Error == null)
            {
                browse.GeneListe();
            }
        }
    }
}
