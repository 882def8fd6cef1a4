/*
 * Runs a WinForms designer for label formats. The designer shows a format's fields on a drawing
 * surface, edits their properties, and previews them filled with data from one chosen example
 * record. When the form is shown, a background task loads the report elements whose SQL tables can
 * be joined from the label type's root tables. The same task prepares the example selector.
 * Changing the example, a field's data source or its library reference runs another background
 * task that builds a one-label sheet and stores its data in _DatasMapping, which the renderer
 * reads on every repaint. Licence rights and options decide at construction whether editing, the
 * size box and the background layer are enabled.
 */
using AvForm;
using BaseSetup.Etiquettes.TestSelectors;
using DesignProgress;
using EditionsSpec.Etiquettes;
using LienSGBDM;
using ManagedReports.Elements;
using PdfSharp.Drawing;
using RepCommon;
using RepGestionBase;
using RepGestionSQL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Templates;
using VReport.Etiquette;

namespace BaseSetup.Etiquettes
{
    public class EtiquetteDesigner : VForm
    {

        /// <summary>
        /// Sheet type chosen by the caller; RootTables and ReloadExample switch on it.
        /// </summary>
        PlancheEtiquettes.TypePlanche _TypePlancheDesign;
        /// <summary>
        /// Working format that every editor on the form reads and writes; LoadFormat replaces it as
        /// a whole.
        /// </summary>
        Etiquette _CurrentFormatEtiquette;
        /// <summary>
        /// Example picker created in the constructor from the core label type; its No_Test is the
        /// record used by previews and test prints.
        /// </summary>
        ITestSelector _Testeur;
        /// <summary>
        /// Core label type that the TypeEtiquette setter derives from the sheet type; it picks the
        /// test selector, the root-table attribute and the print branch.
        /// </summary>
        RepCommon.TypeEtiquette _TypeCoreEtq;
        /// <summary>
        /// Set only by MakeReadOnly; the selection handler checks it so that selecting a field
        /// never re-enables editing controls.
        /// </summary>
        bool _ReadOnly;

        /// <summary>
        /// Setting the sheet type also sets the core type: a ConfigurationPlanche is given the
        /// value as TypeGeneration, and its TypeEtiquette is read back. The constructor relies on
        /// this before its own switch.
        /// </summary>
        public PlancheEtiquettes.TypePlanche TypeEtiquette { get => _TypePlancheDesign; set {
                _TypePlancheDesign = value;
                var cfg = new ConfigurationPlanche();
                cfg.TypeGeneration = value;
                _TypeCoreEtq = cfg.TypeEtiquette;
            }
        }



       

        /// <summary>
        /// Lists the tables from which element SQL must be joinable. It starts from the attribute's
        /// root tables for the core type and adds one table or view for certain sheet types. For
        /// example, Mailing adds "mailingmembre" and QRCode_magasin adds "_view_magasinqrcode".
        /// Other sheet types add nothing.
        /// </summary>
        string[] RootTables
        {
            get
            {
                EtiquetteTypeAttribute attr = EtiquetteTypeAttribute.ReturnAttribute(_TypeCoreEtq);

                List<string> tables = new List<string>();
                tables.AddRange(attr.RootTables);

                switch (_TypePlancheDesign)
                {

                    case PlancheEtiquettes.TypePlanche.Lignes_de_soldes:

                        tables.Add("soldeprix");
                        break;

                    case PlancheEtiquettes.TypePlanche.Mailing:

                        tables.Add("mailingmembre");
                        break;

                    case PlancheEtiquettes.TypePlanche.Ligne_de_commande:

                        tables.Add("ligcde");
                        break;

                    case PlancheEtiquettes.TypePlanche.Zones_emplacements:

                        tables.Add("_view_codezone");
                        break;

                    case PlancheEtiquettes.TypePlanche.QRCode_magasin:

                        tables.Add("_view_magasinqrcode");
                        break;

                    case PlancheEtiquettes.TypePlanche.QRCode_ticket:

                        tables.Add("_view_ticketqrcode");
                        break;

                    case PlancheEtiquettes.TypePlanche.Code_et_Guid:

                        tables.Add("_view_code_guid");
                        break;
                }
                return tables.ToArray();
            }
        }

        /// <summary>
        /// The getter returns the working object that LoadFormat built from StaticClone of the
        /// value, not the instance that was assigned, so the caller reads edits back through this
        /// getter.
        /// </summary>
        public Etiquette FormatEtiquette 
        {
            get => _CurrentFormatEtiquette;
            set
            {
                LoadFormat(value);
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer surface and simple callers; it defaults to
        /// the order-line sheet type.
        /// </summary>
        public EtiquetteDesigner() :
            this(PlancheEtiquettes.TypePlanche.Ligne_de_commande)
        {

        }

        public EtiquetteDesigner(PlancheEtiquettes.TypePlanche Type)
        {
            // Controls must exist before anything below touches buttons, panels or the list.
            InitializeComponent();
            vButtonTest.Enabled = false;
            // Must run before the switch, because the switch reads _TypeCoreEtq, which only this
            // setter fills in.
            this.TypeEtiquette = Type;

            // Each supported core type gets its own selector control. Any other type, such as one
            // mapped from an unsupported sheet, throws NotSupportedException and the form is never
            // built.
            switch(_TypeCoreEtq)
            {
                case RepCommon.TypeEtiquette.DossierClient:
                    _Testeur = new Client();
                    break;
                case RepCommon.TypeEtiquette.DossierArticle:
                    _Testeur = new Article();
                    break;
                case RepCommon.TypeEtiquette.Zone:
                    _Testeur = new Zone();
                    break;
                case RepCommon.TypeEtiquette.MagasinQrCode:
                    _Testeur = new MagasinQRCode();
                    break;
                case RepCommon.TypeEtiquette.TicketQrCode:
                    _Testeur = new TicketQRCode();
                    break;
                case RepCommon.TypeEtiquette.CodeGuid:
                    _Testeur = new CodeGuid();
                    break;
                default:
                    throw new NotSupportedException();
            }
            // The cast requires every ITestSelector used here to also be a Control, so it can be
            // docked into the bottom panel.
            Control ctrl = (Control)_Testeur;
            ctrl.Dock = DockStyle.Fill;
            this.vPanelTestSelector.Controls.Add(ctrl);
            _Testeur.ExampleChanged += _Testeur_ExampleChanged;

            // The list fills itself through FillList, so this hookup must come before the
            // LoadFormat call at the end, which calls GeneListe.
            listeAvecBouton1.ThreadStart = FillList;
            // Hands the same library instance to the field editor; items_load_TraitmentProc later
            // clears and refills it in place, so the editor sees the filtered elements without
            // being given them again.
            fieldEtiquetteConfig1._EMCollection = _CollectionToShow;

            this.Shown += EtiquetteDesigner_Shown;
            var lSBDM = SGBDM.Replicateur.CurrentLicence;

            // Editing is blocked if any of three conditions holds: the user lacks the
            // edition-modification rights, there is no licence, or the licence lacks the
            // EtiquettePLUS option.
            if (!SGBDM.Replicateur.CurrentRights.ContainsAll(IOLicence.CSTRights.EditionModification) ||
                lSBDM == null || !lSBDM.HaveOption(IOLicence.IOLicenceOptions.EtiquettePLUS))
            {
                MakeReadOnly();
            }
            // Without the EtiquetteCALQUE option, the background-layer group and the label size
            // group are both disabled, independent of read-only mode.
            if (lSBDM == null || !lSBDM.HaveOption(IOLicence.IOLicenceOptions.EtiquetteCALQUE))
            {
                vGroupBox1.Enabled = false;
                vGroupBox2.Enabled = false;
            }
            // Starts from an empty format so that every editor and the designer have a non-null
            // working object before the form is shown.
            LoadFormat(new Etiquette());
        }



        /// <summary>
        /// Rend le formulaire en mode lecture seulement
        /// </summary>
        public void MakeReadOnly()
        {
            // Disables the reload button, both margin groups, the field editor and the add and
            // delete buttons, and puts the designer into view mode. Field selection and previews
            // still work.
            this._ReadOnly = true;
            this.vButtonReprendre.Enabled = false;
            this.vGroupBox3.Enabled = false;
            this.vGroupBox4.Enabled = false;
            this.objectDesigner1.ViewMode = true;
            this.fieldEtiquetteConfig1.Enabled = false;
            this.vButtonAddElem.Enabled = false;
            this.vButtonDel.Enabled = false;

        }

        /// <summary>
        /// An empty record number disables the test print and leaves the preview data as it is. A
        /// non-empty one enables testing and rebuilds the preview data.
        /// </summary>
        private void _Testeur_ExampleChanged(ITestSelector TestSelector)
        {
            if(TestSelector.No_Test == "")
            {
                vButtonTest.Enabled = false;
                return;
            }
            vButtonTest.Enabled = true;

            ReloadExample();
        }

        /// <summary>
        /// Report elements offered to the field editor; it holds only elements that pass the
        /// table-reachability filter.
        /// </summary>
        ManagedReports.Elements.EMElementLibrary _CollectionToShow = new ManagedReports.Elements.EMElementLibrary();

        /// <summary>
        /// Format strings are translated once. Each takes two values shown with two decimals in
        /// millimetres.
        /// </summary>
        readonly string _LocalizedMp = LoadResources.LoadPack.Translate("Coordonnées : {0:n2} x {1:n2} mm");
        readonly string _LocalizedSize = LoadResources.LoadPack.Translate("Taille sélection : {0:n2} x {1:n2} mm");

        /// <summary>
        /// Element loading is deferred until the window is visible and runs as a progress task
        /// owned by this form. Its work step and its completion step are the two handlers below.
        /// </summary>
        private void EtiquetteDesigner_Shown(object sender, EventArgs e)
        {
            Traitment trait = new Traitment
            {
                Title = LoadResources.LoadPack.Translate("Chargement des élements d'éditions")
            };

            trait.Stats.AddStep(new TemplateObjet.ProgressStep(
                    LoadResources.LoadPack.Translate("Chargement des éléments depuis la base"),
                    LoadResources.LoadPack.Translate("Le programme charge les données depuis la base et les met en forme..."),false));
            
            trait.TraitmentProc += items_load_TraitmentProc;
            trait.TraitmentComplete += items_load_TraitmentComplete;
            trait.BeginExecute(this);
        }

        private void items_load_TraitmentComplete(Traitment Source, Exception Error, ref bool ExceptionHandled)
        {
            // Runs after the load task ends, whether or not it failed; by then InitExample has
            // normally run and _Inited is true, so an example change can reload the preview.
            _Testeur.GoExample();
        }

        /// <summary>
        /// Keeps an element only if every table needed by every one of its SQL fields can be
        /// reached from at least one root table. A table counts as reachable when the schema's
        /// shortest left-join path to it is non-blank. For example, with roots {A, "ligcde"}, an
        /// element needing table T is kept if either A→T or ligcde→T yields a join. One unreachable
        /// table, or any exception while looking up a path, drops the whole element; exceptions are
        /// logged as warnings.
        /// </summary>
        private void items_load_TraitmentProc(Traitment Source, TemplateObjet.ProgressStats Stats)
        {
            InfoTables infoTable = SGBDM.ListeConnexions.BaseSchema;
            // Clears instead of replacing, because fieldEtiquetteConfig1 holds this same instance.
            _CollectionToShow.Clear();
            // Read once, because each read of the property rebuilds the array.
            string[] RootTabl = RootTables;
            foreach (EMElement v in ManagedReports.Elements.EMElementLibrary.CreateFromBdd(new ContexteFrontEnd((TemplateObjet.ProgressTraitment)Source),false))
            {
                bool ok = true;
                foreach (EMSQLField iSQL in v.SqlFields)
                {
                    foreach (string table in iSQL.NeededTables)
                    {
                        try
                        {
                            bool isOkTable = false;
                            foreach (string elemTable in RootTabl)
                            {
                                if (infoTable.GetShortestLeftJoins(elemTable, table).Trim().Length != 0)
                                {
                                    isOkTable = true;
                                    break;
                                }
                            }
                            if (!isOkTable)
                            {
                                ok = false;
                                break;
                            }
                        }
                        catch (Exception erBag)
                        {
                            logger.ULog.AppLog.Warning(erBag);
                            ok = false;
                            break;
                        }
                    }
                    if (!ok)
                    {
                        break;
                    }
                }
                if (ok)
                {
                    _CollectionToShow.Add(v);
                }
            }
            // The selector is prepared only after filtering. _Inited is set last, so ReloadExample
            // does nothing until loading has finished.
            _Testeur.InitExample(Source);
            _Inited = true;
        }

        /// <summary>
        /// Builds one list row per field of the working format. Column 0 holds the field name, and
        /// module 1 holds the field object, which the selection, delete, drag and sync handlers
        /// read back as data[1].donnee.
        /// </summary>
        private void FillList(ref Listes.BListViewItem Selected, Listes.BListViewItemCollection Collect)
        {
            foreach (EtiquetteField ef in _CurrentFormatEtiquette._Fields)
            {
                Listes.BListViewItem itm = new Listes.BListViewItem(
                    new Listes.BListViewModule((object)ef.Name),
                    new Listes.BListViewModule((object)ef));
                Collect.Add(itm);
            }
        }

        /// <summary>
        /// Charge un format et modifie la taille d'affichage en conséquence
        /// </summary>
        public void LoadFormat(Etiquette FormatEtiquette)
        {
            // The designer, list and editors all work on the StaticClone result, not on the
            // caller's object.
            _CurrentFormatEtiquette = (Etiquette)
                (TemplateObjet.AutoObject.StaticClone(FormatEtiquette));

            this.objectDesigner1.BackgroundImg = _CurrentFormatEtiquette.BackgroundHelped;

            // The text boxes are filled from the argument; the clone made just above is expected
            // to carry the same values.
            vTailleW.Text = Convert.ToString(FormatEtiquette.EtiquetteSize.Width);
            vTailleH.Text = Convert.ToString(FormatEtiquette.EtiquetteSize.Height);

            // Margin boxes map X to Left, Y to Top, PX to Right and PY to Bottom. The Validated
            // handlers rebuild Margins in that same order, so a round trip keeps the values.
            vMargeEtiquetteX.Text = Convert.ToString(FormatEtiquette.EtiquetteMargins.Left);
            vMargeEtiquetteY.Text = Convert.ToString(FormatEtiquette.EtiquetteMargins.Top);
            vMargeEtiquettePX.Text = Convert.ToString(FormatEtiquette.EtiquetteMargins.Right);
            vMargeEtiquettePY.Text = Convert.ToString(FormatEtiquette.EtiquetteMargins.Bottom);

            vMargePlancheX.Text = Convert.ToString(FormatEtiquette.PlancheMargins.Left);
            vMargePlancheY.Text = Convert.ToString(FormatEtiquette.PlancheMargins.Top);
            vMargePlanchePX.Text = Convert.ToString(FormatEtiquette.PlancheMargins.Right);
            vMargePlanchePY.Text = Convert.ToString(FormatEtiquette.PlancheMargins.Bottom);


            // Converts the label size from millimetres to points for the designer viewport; for
            // example, 100 × 50 mm gives about 283.46 × 141.73 pt.
            this.objectDesigner1.ViewportBounds = new SizeF(
                (float)XUnit.FromMillimeter(
                _CurrentFormatEtiquette.EtiquetteSize.Width).Point,
                (float)XUnit.FromMillimeter(_CurrentFormatEtiquette.EtiquetteSize.Height).Point);

            // The designer's object list is replaced by the format's fields, so the drawn objects
            // are the same instances the list and editor change.
            this.objectDesigner1.Objects.Clear();
            this.objectDesigner1.Objects.AddRange(_CurrentFormatEtiquette.Fields);
            this.listeAvecBouton1.GeneListe();

            ReloadPreview();
        }


        public void ReloadPreview()
        {
            this.objectDesigner1.Refresh();
        }
        /// <summary>
        /// BeginRender, Rendering and EndRender are raised by the designer around each paint; the
        /// format's BeginRender/EndRender bracket the Render call.
        /// </summary>
        private void objectDesigner1_BeginRender(ObjectDesigner Designer)
        {
            _CurrentFormatEtiquette.BeginRender();
        }

        private void objectDesigner1_EndRender(ObjectDesigner Designer)
        {
            _CurrentFormatEtiquette.EndRender();
        }

        private void objectDesigner1_Rendering(ObjectDesigner Designer, XGraphics Graph)
        {
            // Render may add temporary image files to this dictionary, keyed by path; they are
            // deleted after each paint, and a failed delete is ignored.
            Dictionary<string, Image> temps = new Dictionary<string, Image>();

            // Draws at origin (0,0) with the current example data; when no example is loaded,
            // _DatasMapping is EtiquetteData.None.
            _CurrentFormatEtiquette.Render(Graph,0,0, _DatasMapping, true, ref temps);
            foreach (string tmpF in temps.Keys)
            {
                try { File.Delete(tmpF); } catch { }
            }
        }


        /// <summary>
        /// Field under the mouse at the last tick; the hover panel text is rewritten only when this
        /// changes.
        /// </summary>
        EtiquetteField l_hover;
        /// <summary>
        /// Example data read by ReloadExample and used by every render; it starts as None until an
        /// example is built.
        /// </summary>
        EtiquetteData _DatasMapping = EtiquetteData.None;

        /// <summary>
        /// Polls the designer on each timer tick. It writes the hovered field's name, the selected
        /// field's bounds and the mouse position converted from points to millimetres. For example,
        /// a mouse X of 72 pt shows as 25.40 mm. The hover and selection casts assume the designer
        /// holds only EtiquetteField objects.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PointF mp = this.objectDesigner1.RealMousePosition;
            mp.X = (float)XUnit.FromPoint(mp.X).Millimeter;
            mp.Y = (float)XUnit.FromPoint(mp.Y).Millimeter;

            EtiquetteField hover = (EtiquetteField)objectDesigner1.HoverObject;
            if (l_hover != hover)
            {

                if (hover != null)
                {
                    statusBarPanel1.Text = hover.Name;
                }
                else
                    statusBarPanel1.Text = "-";

                l_hover = hover;
            }

            EtiquetteField selField = (EtiquetteField)this.objectDesigner1.SelectedObject;
            if (selField != null)
            {
                statusBarPanel2.Text = string.Format(_LocalizedSize,
                    selField.Bounds.Width,
                    selField.Bounds.Height);
            }
            else
                statusBarPanel2.Text = "-";



            statusBarPanel3.Text = string.Format(_LocalizedMp, mp.X, mp.Y);

        }
        

        /// <summary>
        /// Opens the background-layer cropper, snapped to the label's pixel size at the designer's
        /// resolution; the result is applied in cadreur_ApresParentReactive.
        /// </summary>
        private void vButton2_Click(object sender, EventArgs e)
        {

            Cadreur c = new Cadreur();
            c.SetSnapSize(GetIdealSize());
            c.ApresParentReactive += cadreur_ApresParentReactive;
            c.ShowOwned(this);
        }

        /// <summary>
        /// Converts millimetres to pixels: mm / 10 gives centimetres, times DPI over 2.54. For
        /// example, a 50 mm width at 96 DPI gives 5 × 96 / 2.54 ≈ 188.98, truncated to 188.
        /// </summary>
        Size GetIdealSize()
        {
            return new Size(
                (int)(this._CurrentFormatEtiquette.EtiquetteSize.Width / 10.0f * objectDesigner1.DpiX / 2.54f),
                (int)(this._CurrentFormatEtiquette.EtiquetteSize.Height / 10.0f * objectDesigner1.DpiY / 2.54f));

        }



        /// <summary>
        /// Only an OK result replaces the background image. It is stored on the format so it
        /// travels with it, and also pushed to the designer for display.
        /// </summary>
        void cadreur_ApresParentReactive(object sender, EventArgs e)
        {
            Cadreur c = (Cadreur)sender;
            if (c.DialogResult == DialogResult.OK)
            {
                _CurrentFormatEtiquette.BackgroundHelped = c.GetFinalImage(new Size(0, 0), true);
                this.objectDesigner1.BackgroundImg = _CurrentFormatEtiquette.BackgroundHelped;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Indexes outside the list, such as -1 when nothing is selected, disable the editor and
        /// delete button. Otherwise the field is sent to the editor and selected on the drawing
        /// surface, which in turn raises SelectChange.
        /// </summary>
        private void listeAvecBouton1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeAvecBouton1.Selected > -1 && listeAvecBouton1.Selected < listeAvecBouton1.Items.Count)
            {

                // Uses !_ReadOnly instead of true, so selecting a row never undoes MakeReadOnly.
                fieldEtiquetteConfig1.Enabled = !_ReadOnly;
                EtiquetteField field = (EtiquetteField)
                        ((TemplateObjet.AutoObject)(listeAvecBouton1.Items[listeAvecBouton1.Selected].data[1].donnee));

                fieldEtiquetteConfig1.SetField(field);
                this.vButtonDel.Enabled = !_ReadOnly;
                this.objectDesigner1.SelectObject(field);
            }
            else
            {
                fieldEtiquetteConfig1.Enabled = false;
                this.vButtonDel.Enabled = false;
            }
        }

        private void fieldEtiquetteConfig1_ValueChanged(object sender, EventArgs e)
        {
            this.ReloadPreview();
        }

        /// <summary>
        /// Rebuilds the list so a renamed field shows its new name.
        /// </summary>
        private void fieldEtiquetteConfig1_NameValueChanged(object sender, EventArgs e)
        {
            listeAvecBouton1.GeneListe();
        }

        private void vButton1_Click(object sender, EventArgs e)
        {
            CreateNewField();
        }

        /// <summary>
        /// Adds a field sized to a quarter of the label in each dimension at the top-left corner.
        /// For example, a 100 × 40 mm label gives a 25 × 10 mm field at (0,0).
        /// </summary>
        EtiquetteField CreateNewField()
        {
            EtiquetteField n = new EtiquetteField();
            n.Bounds = new RectangleF(0, 0, this._CurrentFormatEtiquette.EtiquetteSize.Width / 4, this._CurrentFormatEtiquette.EtiquetteSize.Height / 4);
            this._CurrentFormatEtiquette.AddField(n);
            // Sets the selection to the old item count, which is the index the new field gets once
            // GeneListe rebuilds the list from the format.
            this.listeAvecBouton1.Selected = this.listeAvecBouton1.Items.Count;
            this.listeAvecBouton1.GeneListe();
            this.objectDesigner1.Objects.Add(n);
            this.objectDesigner1.SelectObject(n);
            return n;

        }

        /// <summary>
        /// After a drag within the list, numbers the fields 1, 2, 3… in their new list order. It
        /// then asks the format to reorder and reloads the designer objects, so drawing order
        /// follows the list.
        /// </summary>
        private void listDragDropper1_DragDropCompletedSuccessfully(object sender, DragEventArgs e)
        {
            int i = 1;

            foreach (Listes.BListViewItem it in listeAvecBouton1.Items)
            {
                ((EtiquetteField)(it.data[1].donnee)).Order = i++;
            }
            this._CurrentFormatEtiquette.ReOrderFields();
            this.listeAvecBouton1.GeneListe();
            this.objectDesigner1.Objects.Clear();
            this.objectDesigner1.Objects.AddRange(_CurrentFormatEtiquette.Fields);
            this.objectDesigner1.Invalidate();
            
        }


        /// <summary>
        /// Cancel and Validate only set DialogResult and close. Reading FormatEtiquette afterwards
        /// is left to the caller.
        /// </summary>
        private void vButtonTemplate1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void vButtonTemplate2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Removes the selected field from the list, the designer and the format, in that order,
        /// and clears the designer selection. A selection outside the list does nothing.
        /// </summary>
        private void vButtonDel_Click(object sender, EventArgs e)
        {
            if (listeAvecBouton1.Selected > -1 && listeAvecBouton1.Selected < listeAvecBouton1.Items.Count)
            {
                EtiquetteField field = (EtiquetteField)
                        ((TemplateObjet.AutoObject)(listeAvecBouton1.Items[listeAvecBouton1.Selected].data[1].donnee));

                listeAvecBouton1.Items.RemoveAt(listeAvecBouton1.Selected);

                this.objectDesigner1.Objects.Remove(field);
                this.objectDesigner1.SelectObject(null);
                _CurrentFormatEtiquette.RemoveField(field);
            }
        }

    

        /// <summary>
        /// Finds the list row whose field is the designer's selected object, comparing by
        /// reference. When no row matches, such as after a deselect, the list selection is left
        /// unchanged.
        /// </summary>
        private void objectDesigner1_SelectChange(ObjectDesigner Designer, TemplateObjet.Interfaces.IObjectDesignable Selected)
        {
            int i = 0;
            foreach (Listes.BListViewItem it in listeAvecBouton1.Items)
            {
                if (it.data[1].donnee == this.objectDesigner1.SelectedObject)
                {
                    listeAvecBouton1.Selected = i;
                    break;
                }
                i++;
            }
        }



        /// <summary>
        /// Does nothing until element loading has set _Inited and a record is chosen. It then
        /// builds a one-label sheet for that record in a background task. The Construct call is
        /// chosen by sheet type; article-style sheets pass a quantity of "1". The first label's
        /// data from the resulting dataset becomes _DatasMapping, or None if anything is missing.
        /// The designer repaints only when the task ends without error.
        /// </summary>
        private void ReloadExample()
        {
            if (_Testeur.No_Test != "" && _Inited)
            {
                new Traitment().OnDo((Src, stats) => {

                    ConfigurationPlanche cfg = new ConfigurationPlanche();

                    if (TypeEtiquette == PlancheEtiquettes.TypePlanche.EtiquettesArticle ||
                    TypeEtiquette == PlancheEtiquettes.TypePlanche.Lignes_de_soldes ||
                    TypeEtiquette == PlancheEtiquettes.TypePlanche.Ligne_de_commande)
                    {
                        cfg.ConstructPlancheArticle(Src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, _CurrentFormatEtiquette, new string[] { _Testeur.No_Test }
                            , null
                            , "1"
                            , null
                            );
                    }
                    else if (TypeEtiquette == PlancheEtiquettes.TypePlanche.EtiquettesDossierClient ||
                      TypeEtiquette == PlancheEtiquettes.TypePlanche.Mailing)
                    {
                        cfg.ConstructPlancheClient(Src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, _CurrentFormatEtiquette, new string[] { _Testeur.No_Test }
                            , ""
                            , null
                            );
                    }
                    else if (TypeEtiquette == PlancheEtiquettes.TypePlanche.Zones_emplacements)
                    {
                        cfg.ConstructPlancheZone(Src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, _CurrentFormatEtiquette, new string[] { _Testeur.No_Test }
                            , null);

                    }else if (TypeEtiquette == PlancheEtiquettes.TypePlanche.QRCode_magasin)
                    {
                        cfg.ConstructPlancheMagasinQRCode(Src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, _CurrentFormatEtiquette, new string[] { _Testeur.No_Test }, null ,null);
                    }
                    else if (TypeEtiquette == PlancheEtiquettes.TypePlanche.QRCode_ticket)
                    {
                        cfg.ConstructPlancheTicketQRCode(Src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, _CurrentFormatEtiquette, new string[] { _Testeur.No_Test }, null, null);
                    }
                    else if (TypeEtiquette == PlancheEtiquettes.TypePlanche.Code_et_Guid)
                    {
                        cfg.ConstructPlancheCodeGuid(Src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, _CurrentFormatEtiquette, new string[] { _Testeur.No_Test }, null, null);
                    }

                    ContexteFrontEnd ctx = new ContexteFrontEnd(Src);
                    // Building the sheet and formatting it with the current culture produces the
                    // report whose dataset holds the label data.
                    VReport.Formaters.VReportFormater ev = cfg.CreatePlanche(ctx).Build(ctx, LoadResources.LoadPack.CurrentCulture);

                    

                    if (ev != null && ev.BaseDataSet != null && ev.BaseDataSet is PlancheEtiquettesDataSet)
                    {
                        var val = ((PlancheEtiquettesDataSet)ev.BaseDataSet).Read();
                        if (val != null && val.Data != null)
                            _DatasMapping = val.Data;
                        else
                            _DatasMapping = EtiquetteData.None;
                    }
                    else
                        _DatasMapping = EtiquetteData.None;
                }) .OnEnd((Traitment src, Exception err, ref bool handled)=> {
                    {
                        if (err == null)
                        {
                            objectDesigner1.Invalidate();
                        }
                    }
                }) .BeginExecute(this);
            }
        }

      
        /// <summary>
        /// False until the load task's work step has finished; it guards ReloadExample against
        /// running before the selector is initialised.
        /// </summary>
        bool _Inited;

        private void fieldEtiquetteConfig1_DataUIDChanged(object sender, EventArgs e)
        {
            this.ReloadExample();
        }


        /// <summary>
        /// Reads both size boxes together, so this handler also serves the width box. If either
        /// text does not convert to a number, the exception is swallowed and the format keeps its
        /// previous size and viewport.
        /// </summary>
        private void vTailleH_Validated(object sender, EventArgs e)
        {
            try
            {
                this._CurrentFormatEtiquette.EtiquetteSize = new SizeF(
                    Convert.ToSingle(vTailleW.Text),
                    Convert.ToSingle(vTailleH.Text));
                this.objectDesigner1.ViewportBounds = new SizeF(
                (float)XUnit.FromMillimeter(
                _CurrentFormatEtiquette.EtiquetteSize.Width).Point,
                (float)XUnit.FromMillimeter(_CurrentFormatEtiquette.EtiquetteSize.Height).Point);
                ReloadPreview();
            }
            catch { }
        }

        private void vTailleW_Validated(object sender, EventArgs e)
        {
            vTailleH_Validated(sender, e);
        }

        /// <summary>
        /// Opens a picker for saved labels limited to the current core type; a choice leads to
        /// etiq_OnSelect and then to the chooser.
        /// </summary>
        private void vButtonReprendre_Click(object sender, EventArgs e)
        {
            ParamEtiquettes etiq = new ParamEtiquettes();
         
            etiq.SetEtiquetteRestriction(_TypeCoreEtq);
            etiq.OnSelect += etiq_OnSelect;
            etiq.ShowOwned();
        }

        /// <summary>
        /// A null selected number means nothing was picked, and no chooser opens.
        /// </summary>
        void etiq_OnSelect(object source, Listes.BrowseEventDataArgs e)
        {
            ParamEtiquettes e2 = (ParamEtiquettes)source;

            if (e2.SelectedNo != null)
            {
                EtiquetteChooser ret = new EtiquetteChooser(_TypeCoreEtq);
                
                ret.NoEtiquette = Convert.ToString(e2.SelectedNo);
                ret.ApresParentReactive += chooser_ApresParentReactive;

                ret.ShowOwned(this);

                

            }
        }

        /// <summary>
        /// Loads the chosen label through LoadFormat, which replaces all editors; closing with no
        /// selection leaves the current format.
        /// </summary>
        void chooser_ApresParentReactive(object sender, EventArgs e)
        {
            EtiquetteChooser ch = (EtiquetteChooser)sender;
            if (ch.SelectedEtiquette != null)
            {
                LoadFormat(ch.SelectedEtiquette);
            }
        }

        private void fieldEtiquetteConfig1_RefLibValueChanged(object sender, EventArgs e)
        {
            ReloadExample();

            
        }

        private void fieldEtiquetteConfig1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all four sheet-margin boxes. They are rebuilt as Margins(left X, right PX, top
        /// Y, bottom PY) in whole units. A box that does not convert to an integer leaves the
        /// previous margins in place. Unlike the size handler, the preview is not refreshed.
        /// </summary>
        private void vMargePlancheX_Validated(object sender, EventArgs e)
        {
            try
            {
                _CurrentFormatEtiquette.PlancheMargins = new Margins(
                    Convert.ToInt32(vMargePlancheX.Text),
                    Convert.ToInt32(vMargePlanchePX.Text),
                    Convert.ToInt32(vMargePlancheY.Text),
                    Convert.ToInt32(vMargePlanchePY.Text)
                    );

            }
            catch { }
        }

        private void vMargePlancheY_Validated(object sender, EventArgs e)
        {
            vMargePlancheX_Validated(sender, e);
        }

        /// <summary>
        /// Same pattern for the label margins, using the four label-margin boxes in the same left,
        /// right, top, bottom order.
        /// </summary>
        private void vMargeEtiquetteX_Validated(object sender, EventArgs e)
        {
            try
            {
                _CurrentFormatEtiquette.EtiquetteMargins = new Margins(
                    Convert.ToInt32(vMargeEtiquetteX.Text),
                    Convert.ToInt32(vMargeEtiquettePX.Text),
                    Convert.ToInt32(vMargeEtiquetteY.Text),
                    Convert.ToInt32(vMargeEtiquettePY.Text)
                    );
            }
            catch { }
        }

        private void vMargeEtiquetteY_Validated(object sender, EventArgs e)
        {
            vMargeEtiquetteX_Validated(sender, e);
        }

        private void vMargePlanchePX_Validated(object sender, EventArgs e)
        {
            vMargePlancheX_Validated(sender, e);
        }

        private void vMargePlanchePY_Validated(object sender, EventArgs e)
        {
            vMargePlancheX_Validated(sender, e);
        }

        private void vMargeEtiquettePX_Validated(object sender, EventArgs e)
        {
            vMargeEtiquetteX_Validated(sender, e);
        }

        private void vMargeEtiquettePY_Validated(object sender, EventArgs e)
        {
            vMargeEtiquetteX_Validated(sender, e);
        }

        /// <summary>
        /// Toggles only whether the background layer is drawn; the image stays on the format.
        /// </summary>
        private void vCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.objectDesigner1.ShowBackground = this.vCheckBox1.Checked;
        }

        private void vButton3_Click(object sender, EventArgs e)
        {
            ConfigurationPlanche cfg = new ConfigurationPlanche();
            cfg.DecalageColumn = 0;
            cfg.DecalageLine = 0;

            cfg.CalculOptions |= PlancheEtiquettesOptions.DecalageAutomatique;

          

            PlancheEtiquettes planche = null;
            LienSGBDM.Impressions.VReporter.VReportGiverHandlerSingle gp = null;

            new Traitment().OnDo((src, stats) => {

                // Only the article and client branches pass this quantity; the other types use
                // their own parameters.
                int qte = 200;
              
                if(_TypeCoreEtq == RepCommon.TypeEtiquette.DossierArticle)
                {
                    cfg.ConstructPlancheArticle(src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, (Etiquette)TemplateObjet.AutoObject.StaticClone(_CurrentFormatEtiquette), new string[] { _Testeur.No_Test }, null, qte.ToString(), null);
                }
                else if(_TypeCoreEtq == RepCommon.TypeEtiquette.DossierClient)
                {
                    cfg.ConstructPlancheClient(src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, (Etiquette)TemplateObjet.AutoObject.StaticClone(_CurrentFormatEtiquette), new string[] { _Testeur.No_Test }, null, qte.ToString());
                }
                else if(_TypeCoreEtq == RepCommon.TypeEtiquette.Zone)
                {
                    cfg.ConstructPlancheZone(src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, (Etiquette)TemplateObjet.AutoObject.StaticClone(_CurrentFormatEtiquette), new string[] { _Testeur.No_Test }, null);
                }
                else if (_TypeCoreEtq == RepCommon.TypeEtiquette.MagasinQrCode)
                {
                    cfg.ConstructPlancheMagasinQRCode(src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, (Etiquette)TemplateObjet.AutoObject.StaticClone(_CurrentFormatEtiquette), new string[] { _Testeur.No_Test }, null, null);
                }
                else if (_TypeCoreEtq == RepCommon.TypeEtiquette.TicketQrCode)
                {
                    cfg.ConstructPlancheTicketQRCode(src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, (Etiquette)TemplateObjet.AutoObject.StaticClone(_CurrentFormatEtiquette), new string[] { _Testeur.No_Test }, null, null);
                }
                else if (_TypeCoreEtq == RepCommon.TypeEtiquette.CodeGuid)
                {
                    cfg.ConstructPlancheCodeGuid(src, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, (Etiquette)TemplateObjet.AutoObject.StaticClone(_CurrentFormatEtiquette), new string[] { _Testeur.No_Test }, null, null);
                }

                planche = cfg.CreatePlanche(new ContexteFrontEnd(src));
                planche.SetName( LoadResources.LoadPack.Translate("Planche d'étiquettes de test"));
            
                }).OnEnd((Traitment src, Exception err, ref bool handled) => {
                    if (err == null)
                    {
                        // The report giver is created once and returns the sheet captured above
                        // for any context.
                        LienSGBDM.Impressions.VReporter.BuildAndPreview(this,gp?? (gp = new LienSGBDM.Impressions.VReporter.VReportGiverHandlerSingle(ctx=>planche)),LoadResources.LoadPack.CurrentCulture);
                    }
                }).BeginExecute(this);
        }

        /// <summary>
        /// Designer container that owns components such as the timer, and is disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events: the three render events and
        /// SelectChange on the designer, each size and margin box's Validated, the editor's four
        /// change events, the drag-drop completion, and the timer that drives the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bColumnHeader1 = new Listes.BColumnHeader();
            this.listeAvecBouton1 = new Listes.ListeAvecBouton();
            this.vSplitContainer1 = new VegaControl.VSplitContainer();
            this.vPanel1 = new VegaControl.VPanel();
            this.objectDesigner1 = new DesignProgress.ObjectDesigner();
            this.vTabControl1 = new VegaControl.VTabControl();
            this.tabPage1 = new VegaControl.VTabPage();
            this.vGroupBox4 = new VegaControl.VGroupBox();
            this.vMargeEtiquettePY = new VegaControl.VTextBox();
            this.vMargeEtiquettePX = new VegaControl.VTextBox();
            this.vLabel5 = new VegaControl.VLabel();
            this.vMargeEtiquetteY = new VegaControl.VTextBox();
            this.vMargeEtiquetteX = new VegaControl.VTextBox();
            this.vGroupBox3 = new VegaControl.VGroupBox();
            this.vMargePlanchePY = new VegaControl.VTextBox();
            this.vMargePlanchePX = new VegaControl.VTextBox();
            this.vMargePlancheY = new VegaControl.VTextBox();
            this.vMargePlancheX = new VegaControl.VTextBox();
            this.vLabel4 = new VegaControl.VLabel();
            this.vGroupBox2 = new VegaControl.VGroupBox();
            this.vLabel3 = new VegaControl.VLabel();
            this.vTailleH = new VegaControl.VTextBox();
            this.vTailleW = new VegaControl.VTextBox();
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vCheckBox1 = new VegaControl.VCheckBox();
            this.vButtonChangeCalque = new VegaControl.VButton();
            this.vLabel1 = new VegaControl.VLabel();
            this.tabPage2 = new VegaControl.VTabPage();
            this.vButtonDel = new VegaControl.VButton();
            this.vSplitContainer2 = new VegaControl.VSplitContainer();
            this.vButtonAddElem = new VegaControl.VButton();
            this.vStatusBar1 = new VegaControl.VStatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.vButtonTemplateCancel = new VegaControl.Templates.VButtonTemplate();
            this.vValider = new VegaControl.Templates.VButtonTemplate();
            this.listDragDropper1 = new Listes.DragDroppers.ListDragDropper();
            this.vButtonReprendre = new VegaControl.VButton();
            this.vButtonTest = new VegaControl.VButton();
            this.vPanelTestSelector = new VegaControl.VPanel();
            this.fieldEtiquetteConfig1 = new FieldEtiquetteConfig();
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).BeginInit();
            this.vSplitContainer1.Panel1.SuspendLayout();
            this.vSplitContainer1.Panel2.SuspendLayout();
            this.vSplitContainer1.SuspendLayout();
            this.vPanel1.SuspendLayout();
            this.vTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.vGroupBox4.SuspendLayout();
            this.vGroupBox3.SuspendLayout();
            this.vGroupBox2.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer2)).BeginInit();
            this.vSplitContainer2.Panel1.SuspendLayout();
            this.vSplitContainer2.Panel2.SuspendLayout();
            this.vSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
            this.SuspendLayout();
            // 
            // bColumnHeader1
            // 
            this.bColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.bColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bColumnHeader1.IconPackImg = null;
            this.bColumnHeader1.ListView = this.listeAvecBouton1;
            this.bColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bColumnHeader1.Text = "Objet graphique";
            this.bColumnHeader1.Width = 200;
            // 
            // listeAvecBouton1
            // 
            this.listeAvecBouton1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.listeAvecBouton1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.listeAvecBouton1.BClone = null;
            this.listeAvecBouton1.BCreer = null;
            this.listeAvecBouton1.BModifier = null;
            this.listeAvecBouton1.BSelect = null;
            this.listeAvecBouton1.BSupprimer = null;
            this.listeAvecBouton1.ColorDisable = System.Drawing.SystemColors.GrayText;
            this.listeAvecBouton1.ColorFondTotal = System.Drawing.SystemColors.Window;
            this.listeAvecBouton1.ColorGrille = System.Drawing.Color.LightGray;
            this.listeAvecBouton1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.listeAvecBouton1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
            this.listeAvecBouton1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(248)))));
            this.listeAvecBouton1.ColorTotal = System.Drawing.SystemColors.WindowText;
            this.listeAvecBouton1.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bColumnHeader1});
            this.listeAvecBouton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listeAvecBouton1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.listeAvecBouton1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.listeAvecBouton1.Location = new System.Drawing.Point(0, 0);
            this.listeAvecBouton1.Metro = false;
            this.listeAvecBouton1.Name = "listeAvecBouton1";
            this.listeAvecBouton1.SelectNiveauTree = 0;
            this.listeAvecBouton1.Size = new System.Drawing.Size(243, 163);
            this.listeAvecBouton1.TabIndex = 1;
            this.listeAvecBouton1.TailleHeader = 20;
            this.listeAvecBouton1.Tailleligne = 18;
            this.listeAvecBouton1.TailleSupHeader = 20;
            this.listeAvecBouton1.Text = "listeAvecBouton1";
            this.vToolTip.SetToolTip(this.listeAvecBouton1, "");
            this.listeAvecBouton1.TreeColumn = null;
            this.listeAvecBouton1.TypeFormSaisie = "";
            this.listeAvecBouton1.SelectedIndexChanged += new Listes.BListView.PSelectedIndexChanged(this.listeAvecBouton1_SelectedIndexChanged);
            // 
            // vSplitContainer1
            // 
            this.vSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vSplitContainer1.Location = new System.Drawing.Point(12, 12);
            this.vSplitContainer1.Name = "vSplitContainer1";
            // 
            // vSplitContainer1.Panel1
            // 
            this.vSplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel1.Controls.Add(this.vPanel1);
            this.vToolTip.SetToolTip(this.vSplitContainer1.Panel1, "");
            // 
            // vSplitContainer1.Panel2
            // 
            this.vSplitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer1.Panel2.Controls.Add(this.vTabControl1);
            this.vToolTip.SetToolTip(this.vSplitContainer1.Panel2, "");
            this.vSplitContainer1.Size = new System.Drawing.Size(739, 515);
            this.vSplitContainer1.SplitterDistance = 469;
            this.vSplitContainer1.TabIndex = 1;
            this.vSplitContainer1.TabStop = false;
            this.vToolTip.SetToolTip(this.vSplitContainer1, "");
            // 
            // vPanel1
            // 
            this.vPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.vPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vPanel1.Controls.Add(this.objectDesigner1);
            this.vPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vPanel1.Location = new System.Drawing.Point(0, 0);
            this.vPanel1.Name = "vPanel1";
            this.vPanel1.Size = new System.Drawing.Size(469, 515);
            this.vPanel1.TabIndex = 0;
            this.vToolTip.SetToolTip(this.vPanel1, "");
            // 
            // objectDesigner1
            // 
            this.objectDesigner1.BackColor = System.Drawing.Color.Transparent;
            this.objectDesigner1.BackgroundImg = null;
            this.objectDesigner1.Cursor = System.Windows.Forms.Cursors.Cross;
            this.objectDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectDesigner1.Location = new System.Drawing.Point(0, 0);
            this.objectDesigner1.Name = "objectDesigner1";
            this.objectDesigner1.ShowBackground = true;
            this.objectDesigner1.Size = new System.Drawing.Size(465, 511);
            this.objectDesigner1.TabIndex = 0;
            this.vToolTip.SetToolTip(this.objectDesigner1, "");
            this.objectDesigner1.VerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.objectDesigner1.ViewMode = false;
            this.objectDesigner1.ViewportBounds = new System.Drawing.SizeF(300F, 300F);
            this.objectDesigner1.VisualMarge = 32;
            this.objectDesigner1.BeginRender += new DesignProgress.ObjectDesigner.ObjectDesignerRenderAsyncEventHandler(this.objectDesigner1_BeginRender);
            this.objectDesigner1.Rendering += new DesignProgress.ObjectDesigner.ObjectDesignerRenderEventHandler(this.objectDesigner1_Rendering);
            this.objectDesigner1.EndRender += new DesignProgress.ObjectDesigner.ObjectDesignerRenderAsyncEventHandler(this.objectDesigner1_EndRender);
            this.objectDesigner1.SelectChange += new DesignProgress.ObjectDesigner.ObjectDesignerSelectChangeEventHandler(this.objectDesigner1_SelectChange);
            // 
            // vTabControl1
            // 
            this.vTabControl1.Controls.Add(this.tabPage1);
            this.vTabControl1.Controls.Add(this.tabPage2);
            this.vTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vTabControl1.Location = new System.Drawing.Point(0, 0);
            this.vTabControl1.Name = "vTabControl1";
            this.vTabControl1.SelectedIndex = 0;
            this.vTabControl1.Size = new System.Drawing.Size(266, 515);
            this.vTabControl1.TabIndex = 0;
            this.vToolTip.SetToolTip(this.vTabControl1, "");
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vGroupBox4);
            this.tabPage1.Controls.Add(this.vGroupBox3);
            this.tabPage1.Controls.Add(this.vGroupBox2);
            this.tabPage1.Controls.Add(this.vGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(258, 489);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Options Etiquette";
            this.vToolTip.SetToolTip(this.tabPage1, "");
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // vGroupBox4
            // 
            this.vGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox4.Controls.Add(this.vMargeEtiquettePY);
            this.vGroupBox4.Controls.Add(this.vMargeEtiquettePX);
            this.vGroupBox4.Controls.Add(this.vLabel5);
            this.vGroupBox4.Controls.Add(this.vMargeEtiquetteY);
            this.vGroupBox4.Controls.Add(this.vMargeEtiquetteX);
            this.vGroupBox4.Location = new System.Drawing.Point(3, 218);
            this.vGroupBox4.Name = "vGroupBox4";
            this.vGroupBox4.Size = new System.Drawing.Size(249, 64);
            this.vGroupBox4.TabIndex = 3;
            this.vGroupBox4.TabStop = false;
            this.vGroupBox4.Text = "Marge d'étiquette";
            this.vToolTip.SetToolTip(this.vGroupBox4, "");
            // 
            // vMargeEtiquettePY
            // 
            this.vMargeEtiquettePY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargeEtiquettePY.ForceColor = false;
            this.vMargeEtiquettePY.Location = new System.Drawing.Point(189, 35);
            this.vMargeEtiquettePY.Name = "vMargeEtiquettePY";
            this.vMargeEtiquettePY.Size = new System.Drawing.Size(53, 20);
            this.vMargeEtiquettePY.SupportTransparency = false;
            this.vMargeEtiquettePY.TabIndex = 4;
            this.vMargeEtiquettePY.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargeEtiquettePY, "");
            this.vMargeEtiquettePY.Validated += new System.EventHandler(this.vMargeEtiquettePY_Validated);
            // 
            // vMargeEtiquettePX
            // 
            this.vMargeEtiquettePX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargeEtiquettePX.ForceColor = false;
            this.vMargeEtiquettePX.Location = new System.Drawing.Point(133, 35);
            this.vMargeEtiquettePX.Name = "vMargeEtiquettePX";
            this.vMargeEtiquettePX.Size = new System.Drawing.Size(53, 20);
            this.vMargeEtiquettePX.SupportTransparency = false;
            this.vMargeEtiquettePX.TabIndex = 3;
            this.vMargeEtiquettePX.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargeEtiquettePX, "");
            this.vMargeEtiquettePX.Validated += new System.EventHandler(this.vMargeEtiquettePX_Validated);
            // 
            // vLabel5
            // 
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(3, 16);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(223, 16);
            this.vLabel5.TabIndex = 0;
            this.vLabel5.Text = "Gauche, Haute, Droite, Basse :";
            this.vToolTip.SetToolTip(this.vLabel5, "");
            // 
            // vMargeEtiquetteY
            // 
            this.vMargeEtiquetteY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargeEtiquetteY.ForceColor = false;
            this.vMargeEtiquetteY.Location = new System.Drawing.Point(77, 35);
            this.vMargeEtiquetteY.Name = "vMargeEtiquetteY";
            this.vMargeEtiquetteY.Size = new System.Drawing.Size(53, 20);
            this.vMargeEtiquetteY.SupportTransparency = false;
            this.vMargeEtiquetteY.TabIndex = 2;
            this.vMargeEtiquetteY.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargeEtiquetteY, "");
            this.vMargeEtiquetteY.Validated += new System.EventHandler(this.vMargeEtiquetteY_Validated);
            // 
            // vMargeEtiquetteX
            // 
            this.vMargeEtiquetteX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargeEtiquetteX.ForceColor = false;
            this.vMargeEtiquetteX.Location = new System.Drawing.Point(20, 35);
            this.vMargeEtiquetteX.Name = "vMargeEtiquetteX";
            this.vMargeEtiquetteX.Size = new System.Drawing.Size(53, 20);
            this.vMargeEtiquetteX.SupportTransparency = false;
            this.vMargeEtiquetteX.TabIndex = 1;
            this.vMargeEtiquetteX.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargeEtiquetteX, "");
            this.vMargeEtiquetteX.Validated += new System.EventHandler(this.vMargeEtiquetteX_Validated);
            // 
            // vGroupBox3
            // 
            this.vGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox3.Controls.Add(this.vMargePlanchePY);
            this.vGroupBox3.Controls.Add(this.vMargePlanchePX);
            this.vGroupBox3.Controls.Add(this.vMargePlancheY);
            this.vGroupBox3.Controls.Add(this.vMargePlancheX);
            this.vGroupBox3.Controls.Add(this.vLabel4);
            this.vGroupBox3.Location = new System.Drawing.Point(3, 149);
            this.vGroupBox3.Name = "vGroupBox3";
            this.vGroupBox3.Size = new System.Drawing.Size(249, 63);
            this.vGroupBox3.TabIndex = 2;
            this.vGroupBox3.TabStop = false;
            this.vGroupBox3.Text = "Marge de la planche (par défaut)";
            this.vToolTip.SetToolTip(this.vGroupBox3, "");
            // 
            // vMargePlanchePY
            // 
            this.vMargePlanchePY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargePlanchePY.ForceColor = false;
            this.vMargePlanchePY.Location = new System.Drawing.Point(189, 35);
            this.vMargePlanchePY.Name = "vMargePlanchePY";
            this.vMargePlanchePY.Size = new System.Drawing.Size(53, 20);
            this.vMargePlanchePY.SupportTransparency = false;
            this.vMargePlanchePY.TabIndex = 4;
            this.vMargePlanchePY.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargePlanchePY, "");
            this.vMargePlanchePY.Validated += new System.EventHandler(this.vMargePlanchePY_Validated);
            // 
            // vMargePlanchePX
            // 
            this.vMargePlanchePX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargePlanchePX.ForceColor = false;
            this.vMargePlanchePX.Location = new System.Drawing.Point(133, 35);
            this.vMargePlanchePX.Name = "vMargePlanchePX";
            this.vMargePlanchePX.Size = new System.Drawing.Size(53, 20);
            this.vMargePlanchePX.SupportTransparency = false;
            this.vMargePlanchePX.TabIndex = 3;
            this.vMargePlanchePX.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargePlanchePX, "");
            this.vMargePlanchePX.Validated += new System.EventHandler(this.vMargePlanchePX_Validated);
            // 
            // vMargePlancheY
            // 
            this.vMargePlancheY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargePlancheY.ForceColor = false;
            this.vMargePlancheY.Location = new System.Drawing.Point(77, 35);
            this.vMargePlancheY.Name = "vMargePlancheY";
            this.vMargePlancheY.Size = new System.Drawing.Size(53, 20);
            this.vMargePlancheY.SupportTransparency = false;
            this.vMargePlancheY.TabIndex = 2;
            this.vMargePlancheY.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargePlancheY, "");
            this.vMargePlancheY.Validated += new System.EventHandler(this.vMargePlancheY_Validated);
            // 
            // vMargePlancheX
            // 
            this.vMargePlancheX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMargePlancheX.ForceColor = false;
            this.vMargePlancheX.Location = new System.Drawing.Point(20, 35);
            this.vMargePlancheX.Name = "vMargePlancheX";
            this.vMargePlancheX.Size = new System.Drawing.Size(53, 20);
            this.vMargePlancheX.SupportTransparency = false;
            this.vMargePlancheX.TabIndex = 1;
            this.vMargePlancheX.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vMargePlancheX, "");
            this.vMargePlancheX.Validated += new System.EventHandler(this.vMargePlancheX_Validated);
            // 
            // vLabel4
            // 
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(3, 16);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(223, 16);
            this.vLabel4.TabIndex = 0;
            this.vLabel4.Text = "Gauche, Haute, Droite, Basse :";
            this.vToolTip.SetToolTip(this.vLabel4, "");
            // 
            // vGroupBox2
            // 
            this.vGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox2.Controls.Add(this.vLabel3);
            this.vGroupBox2.Controls.Add(this.vTailleH);
            this.vGroupBox2.Controls.Add(this.vTailleW);
            this.vGroupBox2.Location = new System.Drawing.Point(3, 96);
            this.vGroupBox2.Name = "vGroupBox2";
            this.vGroupBox2.Size = new System.Drawing.Size(249, 47);
            this.vGroupBox2.TabIndex = 1;
            this.vGroupBox2.TabStop = false;
            this.vGroupBox2.Text = "Taille de l'étiquette (mm)";
            this.vToolTip.SetToolTip(this.vGroupBox2, "");
            // 
            // vLabel3
            // 
            this.vLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel3.AutoSize = true;
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(150, 22);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(12, 13);
            this.vLabel3.TabIndex = 1;
            this.vLabel3.Text = "x";
            this.vToolTip.SetToolTip(this.vLabel3, "");
            // 
            // vTailleH
            // 
            this.vTailleH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTailleH.ForceColor = false;
            this.vTailleH.Location = new System.Drawing.Point(168, 19);
            this.vTailleH.Name = "vTailleH";
            this.vTailleH.Size = new System.Drawing.Size(75, 20);
            this.vTailleH.SupportTransparency = false;
            this.vTailleH.TabIndex = 2;
            this.vTailleH.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTailleH, "");
            this.vTailleH.Validated += new System.EventHandler(this.vTailleH_Validated);
            // 
            // vTailleW
            // 
            this.vTailleW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTailleW.ForceColor = false;
            this.vTailleW.Location = new System.Drawing.Point(70, 19);
            this.vTailleW.Name = "vTailleW";
            this.vTailleW.Size = new System.Drawing.Size(74, 20);
            this.vTailleW.SupportTransparency = false;
            this.vTailleW.TabIndex = 0;
            this.vTailleW.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTailleW, "");
            this.vTailleW.Validated += new System.EventHandler(this.vTailleW_Validated);
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vCheckBox1);
            this.vGroupBox1.Controls.Add(this.vButtonChangeCalque);
            this.vGroupBox1.Controls.Add(this.vLabel1);
            this.vGroupBox1.Location = new System.Drawing.Point(3, 6);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(249, 84);
            this.vGroupBox1.TabIndex = 0;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Image calque";
            this.vToolTip.SetToolTip(this.vGroupBox1, "");
            // 
            // vCheckBox1
            // 
            this.vCheckBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckBox1.Checked = true;
            this.vCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vCheckBox1.ImageFromIconPack = null;
            this.vCheckBox1.Location = new System.Drawing.Point(9, 59);
            this.vCheckBox1.Name = "vCheckBox1";
            this.vCheckBox1.Size = new System.Drawing.Size(126, 20);
            this.vCheckBox1.TabIndex = 1;
            this.vCheckBox1.Text = "&Montrer le calque";
            this.vToolTip.SetToolTip(this.vCheckBox1, "");
            this.vCheckBox1.UseVisualStyleBackColor = true;
            this.vCheckBox1.CheckedChanged += new System.EventHandler(this.vCheckBox1_CheckedChanged);
            // 
            // vButtonChangeCalque
            // 
            this.vButtonChangeCalque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonChangeCalque.IconSize = 32;
            this.vButtonChangeCalque.ImageFromIconPack = null;
            this.vButtonChangeCalque.Location = new System.Drawing.Point(168, 55);
            this.vButtonChangeCalque.MultiLineLabel = true;
            this.vButtonChangeCalque.Name = "vButtonChangeCalque";
            this.vButtonChangeCalque.Size = new System.Drawing.Size(75, 23);
            this.vButtonChangeCalque.TabIndex = 2;
            this.vButtonChangeCalque.Text = "&Changer";
            this.vToolTip.SetToolTip(this.vButtonChangeCalque, "");
            this.vButtonChangeCalque.UseVisualStyleBackColor = true;
            this.vButtonChangeCalque.Click += new System.EventHandler(this.vButton2_Click);
            // 
            // vLabel1
            // 
            this.vLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 16);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(237, 48);
            this.vLabel1.TabIndex = 0;
            this.vLabel1.Text = "Le calque est une image de fonds qui vous permet d'aligner vos éléments par transparence";
            this.vToolTip.SetToolTip(this.vLabel1, "");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.vButtonDel);
            this.tabPage2.Controls.Add(this.vSplitContainer2);
            this.tabPage2.Controls.Add(this.vButtonAddElem);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(258, 489);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Eléments";
            this.vToolTip.SetToolTip(this.tabPage2, "");
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // vButtonDel
            // 
            this.vButtonDel.Enabled = false;
            this.vButtonDel.IconSize = 32;
            this.vButtonDel.ImageFromIconPack = null;
            this.vButtonDel.Location = new System.Drawing.Point(0, 6);
            this.vButtonDel.MultiLineLabel = true;
            this.vButtonDel.Name = "vButtonDel";
            this.vButtonDel.Size = new System.Drawing.Size(75, 23);
            this.vButtonDel.TabIndex = 3;
            this.vButtonDel.Text = "&Supprimer";
            this.vToolTip.SetToolTip(this.vButtonDel, "");
            this.vButtonDel.UseVisualStyleBackColor = true;
            this.vButtonDel.Click += new System.EventHandler(this.vButtonDel_Click);
            // 
            // vSplitContainer2
            // 
            this.vSplitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vSplitContainer2.Location = new System.Drawing.Point(0, 32);
            this.vSplitContainer2.Name = "vSplitContainer2";
            this.vSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // vSplitContainer2.Panel1
            // 
            this.vSplitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer2.Panel1.Controls.Add(this.listeAvecBouton1);
            this.vToolTip.SetToolTip(this.vSplitContainer2.Panel1, "");
            // 
            // vSplitContainer2.Panel2
            // 
            this.vSplitContainer2.Panel2.AutoScroll = true;
            this.vSplitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.vSplitContainer2.Panel2.Controls.Add(this.fieldEtiquetteConfig1);
            this.vToolTip.SetToolTip(this.vSplitContainer2.Panel2, "");
            this.vSplitContainer2.Size = new System.Drawing.Size(243, 453);
            this.vSplitContainer2.SplitterDistance = 163;
            this.vSplitContainer2.TabIndex = 2;
            this.vSplitContainer2.TabStop = false;
            this.vToolTip.SetToolTip(this.vSplitContainer2, "");
            // 
            // vButtonAddElem
            // 
            this.vButtonAddElem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonAddElem.IconSize = 32;
            this.vButtonAddElem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonAddElem.ImageFromIconPack = "Creer";
            this.vButtonAddElem.Location = new System.Drawing.Point(114, 6);
            this.vButtonAddElem.MultiLineLabel = true;
            this.vButtonAddElem.Name = "vButtonAddElem";
            this.vButtonAddElem.Size = new System.Drawing.Size(129, 23);
            this.vButtonAddElem.TabIndex = 0;
            this.vButtonAddElem.Text = "Ajouter un élément";
            this.vToolTip.SetToolTip(this.vButtonAddElem, "");
            this.vButtonAddElem.UseVisualStyleBackColor = true;
            this.vButtonAddElem.Click += new System.EventHandler(this.vButton1_Click);
            // 
            // vStatusBar1
            // 
            this.vStatusBar1.Location = new System.Drawing.Point(0, 565);
            this.vStatusBar1.Name = "vStatusBar1";
            this.vStatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2,
            this.statusBarPanel3});
            this.vStatusBar1.ShowPanels = true;
            this.vStatusBar1.Size = new System.Drawing.Size(763, 22);
            this.vStatusBar1.TabIndex = 7;
            this.vStatusBar1.Text = "vStatusBar1";
            this.vToolTip.SetToolTip(this.vStatusBar1, "");
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Text = "-";
            this.statusBarPanel1.Width = 200;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.MinWidth = 100;
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.Text = "-";
            this.statusBarPanel2.Width = 200;
            // 
            // statusBarPanel3
            // 
            this.statusBarPanel3.Name = "statusBarPanel3";
            this.statusBarPanel3.Text = "-";
            this.statusBarPanel3.Width = 200;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // vButtonTemplateCancel
            // 
            this.vButtonTemplateCancel.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Annuler;
            this.vButtonTemplateCancel.Location = new System.Drawing.Point(676, 533);
            this.vButtonTemplateCancel.Name = "vButtonTemplateCancel";
            this.vButtonTemplateCancel.TabIndex = 6;
            this.vToolTip.SetToolTip(this.vButtonTemplateCancel, "Annule la modification des données et revient aux valeurs précédentes");
            this.vButtonTemplateCancel.UseVisualStyleBackColor = true;
            this.vButtonTemplateCancel.Click += new System.EventHandler(this.vButtonTemplate1_Click);
            // 
            // vValider
            // 
            this.vValider.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Valider;
            this.vValider.Location = new System.Drawing.Point(595, 533);
            this.vValider.Name = "vValider";
            this.vValider.TabIndex = 5;
            this.vToolTip.SetToolTip(this.vValider, "Valide les modifications et ferme la fenêtre");
            this.vValider.UseVisualStyleBackColor = true;
            this.vValider.Click += new System.EventHandler(this.vButtonTemplate2_Click);
            // 
            // listDragDropper1
            // 
            this.listDragDropper1.ParentListView = this.listeAvecBouton1;
            this.listDragDropper1.Restriction = Listes.DragDroppers.ListDragDropper.RestrictMode.SameList;
            this.listDragDropper1.DragDropCompletedSuccessfully += new System.Windows.Forms.DragEventHandler(this.listDragDropper1_DragDropCompletedSuccessfully);
            // 
            // vButtonReprendre
            // 
            this.vButtonReprendre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonReprendre.IconSize = 32;
            this.vButtonReprendre.ImageFromIconPack = null;
            this.vButtonReprendre.Location = new System.Drawing.Point(514, 533);
            this.vButtonReprendre.MultiLineLabel = true;
            this.vButtonReprendre.Name = "vButtonReprendre";
            this.vButtonReprendre.Size = new System.Drawing.Size(75, 23);
            this.vButtonReprendre.TabIndex = 4;
            this.vButtonReprendre.Text = "Reprendre";
            this.vToolTip.SetToolTip(this.vButtonReprendre, "Reprendre une étiquette spécifique");
            this.vButtonReprendre.UseVisualStyleBackColor = true;
            this.vButtonReprendre.Click += new System.EventHandler(this.vButtonReprendre_Click);
            // 
            // vButtonTest
            // 
            this.vButtonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButtonTest.IconSize = 32;
            this.vButtonTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vButtonTest.ImageFromIconPack = "imprimer";
            this.vButtonTest.Location = new System.Drawing.Point(433, 533);
            this.vButtonTest.MultiLineLabel = true;
            this.vButtonTest.Name = "vButtonTest";
            this.vButtonTest.Size = new System.Drawing.Size(75, 23);
            this.vButtonTest.TabIndex = 3;
            this.vButtonTest.Text = "Tester";
            this.vToolTip.SetToolTip(this.vButtonTest, "");
            this.vButtonTest.UseVisualStyleBackColor = true;
            this.vButtonTest.Click += new System.EventHandler(this.vButton3_Click);
            // 
            // vPanelTestSelector
            // 
            this.vPanelTestSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vPanelTestSelector.BackColor = System.Drawing.SystemColors.Control;
            this.vPanelTestSelector.Location = new System.Drawing.Point(14, 533);
            this.vPanelTestSelector.Name = "vPanelTestSelector";
            this.vPanelTestSelector.Size = new System.Drawing.Size(413, 23);
            this.vPanelTestSelector.TabIndex = 8;
            this.vToolTip.SetToolTip(this.vPanelTestSelector, "");
            // 
            // fieldEtiquetteConfig1
            // 
            this.fieldEtiquetteConfig1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fieldEtiquetteConfig1.AutoScroll = true;
            this.fieldEtiquetteConfig1.BackColor = System.Drawing.SystemColors.Control;
            this.fieldEtiquetteConfig1.Location = new System.Drawing.Point(2, 1);
            this.fieldEtiquetteConfig1.MinimumSize = new System.Drawing.Size(226, 662);
            this.fieldEtiquetteConfig1.Name = "fieldEtiquetteConfig1";
            this.fieldEtiquetteConfig1.Size = new System.Drawing.Size(226, 760);
            this.fieldEtiquetteConfig1.TabIndex = 0;
            this.vToolTip.SetToolTip(this.fieldEtiquetteConfig1, "");
            this.fieldEtiquetteConfig1.ValueChanged += new System.EventHandler(this.fieldEtiquetteConfig1_ValueChanged);
            this.fieldEtiquetteConfig1.NameValueChanged += new System.EventHandler(this.fieldEtiquetteConfig1_ValueChanged);
            this.fieldEtiquetteConfig1.RefLibValueChanged += new System.EventHandler(this.fieldEtiquetteConfig1_RefLibValueChanged);
            this.fieldEtiquetteConfig1.DataUIDChanged += new System.EventHandler(this.fieldEtiquetteConfig1_DataUIDChanged);
            // 
            // EtiquetteDesigner
            // 
            this.AcceptButton = this.vValider;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vButtonTemplateCancel;
            this.ClientSize = new System.Drawing.Size(763, 587);
            this.Controls.Add(this.vPanelTestSelector);
            this.Controls.Add(this.vButtonTest);
            this.Controls.Add(this.vButtonReprendre);
            this.Controls.Add(this.vValider);
            this.Controls.Add(this.vButtonTemplateCancel);
            this.Controls.Add(this.vStatusBar1);
            this.Controls.Add(this.vSplitContainer1);
            this.MinimumSize = new System.Drawing.Size(749, 447);
            this.Name = "EtiquetteDesigner";
            this.Text = "Concepteur d'étiquettes";
            this.vToolTip.SetToolTip(this, "");
            this.vSplitContainer1.Panel1.ResumeLayout(false);
            this.vSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer1)).EndInit();
            this.vSplitContainer1.ResumeLayout(false);
            this.vPanel1.ResumeLayout(false);
            this.vTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.vGroupBox4.ResumeLayout(false);
            this.vGroupBox4.PerformLayout();
            this.vGroupBox3.ResumeLayout(false);
            this.vGroupBox3.PerformLayout();
            this.vGroupBox2.ResumeLayout(false);
            this.vGroupBox2.PerformLayout();
            this.vGroupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.vSplitContainer2.Panel1.ResumeLayout(false);
            this.vSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vSplitContainer2)).EndInit();
            this.vSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
            this.ResumeLayout(false);

        }

        private VegaControl.VSplitContainer vSplitContainer1;
        private VegaControl.VPanel vPanel1;
        private VegaControl.VButton vButtonAddElem;
        private VegaControl.VSplitContainer vSplitContainer2;
        private Listes.ListeAvecBouton listeAvecBouton1;
        private Listes.BColumnHeader bColumnHeader1;
        /// <summary>
        /// Drawing surface holding the format's fields; LoadFormat and the drag handler keep its
        /// object list in step with the format.
        /// </summary>
        private DesignProgress.ObjectDesigner objectDesigner1;
        private VegaControl.VStatusBar vStatusBar1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        /// <summary>
        /// Enabled at startup with the default interval; each tick refreshes the three status
        /// panels.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel3;
        private VegaControl.VTabControl vTabControl1;
        private VegaControl.VTabPage tabPage1;
        private VegaControl.VTabPage tabPage2;
        private VegaControl.VGroupBox vGroupBox1;
        private VegaControl.VLabel vLabel1;
        private VegaControl.VButton vButtonChangeCalque;
        /// <summary>
        /// Property editor for the selected field; it receives the filtered element library in the
        /// constructor.
        /// </summary>
        private FieldEtiquetteConfig fieldEtiquetteConfig1;
        private Listes.DragDroppers.ListDragDropper listDragDropper1;
        private VegaControl.Templates.VButtonTemplate vButtonTemplateCancel;
        private VegaControl.Templates.VButtonTemplate vValider;
        private VegaControl.VButton vButtonDel;
        private VegaControl.VGroupBox vGroupBox2;
        private VegaControl.VLabel vLabel3;
        private VegaControl.VTextBox vTailleH;
        private VegaControl.VTextBox vTailleW;
        private VegaControl.VButton vButtonReprendre;
        private VegaControl.VGroupBox vGroupBox3;
        private VegaControl.VGroupBox vGroupBox4;
        private VegaControl.VTextBox vMargeEtiquetteY;
        private VegaControl.VTextBox vMargeEtiquetteX;
        private VegaControl.VTextBox vMargePlancheY;
        private VegaControl.VTextBox vMargePlancheX;
        private VegaControl.VLabel vLabel4;
        private VegaControl.VLabel vLabel5;
        private VegaControl.VTextBox vMargePlanchePY;
        private VegaControl.VTextBox vMargePlanchePX;
        private VegaControl.VTextBox vMargeEtiquettePY;
        private VegaControl.VTextBox vMargeEtiquettePX;
        private VegaControl.VCheckBox vCheckBox1;
        private VegaControl.VButton vButtonTest;
        /// <summary>
        /// Host panel for the test selector control that the constructor creates for the core type.
        /// </summary>
        private VegaControl.VPanel vPanelTestSelector;
    }
}
