/*
 * A tab form that shows the contacts of a parent editor in a list with create, modify and delete
 * buttons, and passes that parent's business object to each contact editor the list opens. When
 * the form becomes visible, ContextControlChanged unwraps a record-form container, stores the
 * result in _Parent and copies its entry-form type to the list. Loading the form generates the
 * list, and the ApresGenerationList handler then swaps in the parent's ListContact.
 * InitializeComponent builds the fourteen columns and binds the three buttons and the list's
 * events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using AvForm.FormFlottante;
using VegaControl;
using VegaControl.Templates;
using Browse;
using Listes;
using RepCommon;

namespace BaseSetup
{
    public class GestionContacts : TabForm
    {
        /// <summary>
        /// Set only when the form becomes visible; the after-event handlers cast it to
        /// IModifXContact, so the context must implement that before any create, modify or delete.
        /// </summary>
        private object _Parent;
        private BColumnHeader bColumnHeader1;
        private BColumnHeader bColumnHeader2;
        private BColumnHeader bColumnHeader3;
        private BColumnHeader bColumnHeader4;
        private BColumnHeader bColumnHeader5;
        private BColumnHeader bColumnHeader6;
        private BColumnHeader bColumnHeader7;
        private BColumnHeader bColumnHeader8;
        private BColumnHeader bColumnHeader9;
        private BColumnHeader bColumnHeader10;
        private BColumnHeader bColumnHeader11;
        private BColumnHeader bColumnHeader12;
        private BColumnHeader bColumnHeader13;
        private BColumnHeader bColumnHeader14;
        private VButtonTemplate vButtonCreate;
        private VButtonTemplate vButtonModify;
        private VButtonTemplate vButtonDelete;
        private VGroupBox vGroupBox1;
        private BContact browseBContact;

        public GestionContacts()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the column must already exist; it gives the
            // "Pays" column the country-name format.
            AutoFormat.ForceFormat(bColumnHeader8, Browse.FormatHeaderType.NomPays, "");
        }

        public override void ContextControlChanged(Control ContextControl, bool IsVisible)
        {
            if (IsVisible)
            {
                // A container is replaced by the control it holds, so the interface checks below
                // test the actual editor.
                if (ContextControl is IBrowseRecordFormTemplateContainer TestControl)
                {
                    ContextControl = TestControl.GetContain() as Control;
                }

                _Parent = ContextControl;

                if ((ContextControl is IModifXContact))
                {
                    ((ListeAvecBouton)browseBContact).TypeFormSaisie = (ContextControl as IModifXContact).TypeFormSaisie;
                }
            }
        }

        /// <summary>
        /// The new contact editor gets the parent's MetierParent; the modify and delete handlers
        /// repeat this for their editors.
        /// </summary>
        private void browseClassWrites1_EventApresCreation(object sender, EventRecord e)
        {
            if (e.CtrlModif is IModifContact)
            {
                ((IModifContact)e.CtrlModif).MetierParent = ((IModifXContact)_Parent).MetierParent;
            }
        }

        private void browseClassWrites1_EventApresModification(object sender, EventRecord e)
        {
            if (e.CtrlModif is IModifContact)
            {
                ((IModifContact)e.CtrlModif).MetierParent = ((IModifXContact)_Parent).MetierParent;
            }
        }

        private void browseClassWrites1_EventApresSuppression(object sender, EventRecord e)
        {
            if (e.CtrlModif is IModifContact)
            {
                ((IModifContact)e.CtrlModif).MetierParent = ((IModifXContact)_Parent).MetierParent;
            }
        }

        private void browseBContact_ApresGenerationList(object sender, EventArgs e)
        {
            // Before any visible context, _Parent is null and the list keeps whatever generation
            // produced.
            if (_Parent != null)
            {
                browseBContact.Liste = (_Parent as IModifXContact).ListContact;
            }
        }

        private void GestionContacts_Load(object sender, EventArgs e)
        {
            ((ListeAvecBouton)browseBContact).GeneListe();
        }

        private void InitializeComponent()
        {
            vButtonCreate = new VegaControl.Templates.VButtonTemplate();
            vButtonModify = new VegaControl.Templates.VButtonTemplate();
            vButtonDelete = new VegaControl.Templates.VButtonTemplate();
            vGroupBox1 = new VegaControl.VGroupBox();
            browseBContact = new BContact();
            bColumnHeader1 = new Listes.BColumnHeader();
            bColumnHeader2 = new Listes.BColumnHeader();
            bColumnHeader3 = new Listes.BColumnHeader();
            bColumnHeader4 = new Listes.BColumnHeader();
            bColumnHeader5 = new Listes.BColumnHeader();
            bColumnHeader6 = new Listes.BColumnHeader();
            bColumnHeader7 = new Listes.BColumnHeader();
            bColumnHeader8 = new Listes.BColumnHeader();
            bColumnHeader9 = new Listes.BColumnHeader();
            bColumnHeader10 = new Listes.BColumnHeader();
            bColumnHeader11 = new Listes.BColumnHeader();
            bColumnHeader12 = new Listes.BColumnHeader();
            bColumnHeader13 = new Listes.BColumnHeader();
            bColumnHeader14 = new Listes.BColumnHeader();
            ((Control)vGroupBox1).SuspendLayout();
            base.SuspendLayout();
            vButtonCreate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            vButtonCreate.ButtonTemplate = VButtonTemplateType.Creer;
            vButtonCreate.IconSize = 32;
            vButtonCreate.Image = null;
            vButtonCreate.ImageAlign = ContentAlignment.MiddleLeft;
            vButtonCreate.ImageFromIconPack = "Creer";
            ((Control)vButtonCreate).Location = new Point(6, 118);
            vButtonCreate.MultiLineLabel = true;
            ((Control)vButtonCreate).Name = "vButtonCreate";
            vButtonCreate.Size = new Size(75, 23);
            ((Control)vButtonCreate).TabIndex = 3;
            vButtonCreate.Text = "&Créer";
            vToolTip.SetToolTip((Control)(object)vButtonCreate, "Crée un nouvel enregistrement");
            ((ButtonBase)vButtonCreate).UseVisualStyleBackColor = true;
            vButtonModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            vButtonModify.ButtonTemplate = VButtonTemplateType.Modifier;
            vButtonModify.IconSize = 32;
            vButtonModify.Image = null;
            vButtonModify.ImageAlign = ContentAlignment.MiddleLeft;
            vButtonModify.ImageFromIconPack = "Modifier";
            ((Control)vButtonModify).Location = new Point(87, 118);
            vButtonModify.MultiLineLabel = true;
            ((Control)vButtonModify).Name = "vButtonModify";
            vButtonModify.Size = new Size(75, 23);
            ((Control)vButtonModify).TabIndex = 4;
            vButtonModify.Text = "&Modifier";
            vToolTip.SetToolTip((Control)(object)vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
            ((ButtonBase)vButtonModify).UseVisualStyleBackColor = true;
            vButtonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            vButtonDelete.ButtonTemplate = VButtonTemplateType.Supprimer;
            vButtonDelete.IconSize = 32;
            vButtonDelete.Image = null;
            vButtonDelete.ImageAlign = ContentAlignment.MiddleLeft;
            vButtonDelete.ImageFromIconPack = "Supprimer";
            ((Control)vButtonDelete).Location = new Point(168, 118);
            vButtonDelete.MultiLineLabel = true;
            ((Control)vButtonDelete).Name = "vButtonDelete";
            vButtonDelete.Size = new Size(83, 23);
            ((Control)vButtonDelete).TabIndex = 5;
            vButtonDelete.Text = "&Supprimer";
            vToolTip.SetToolTip((Control)(object)vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
            ((ButtonBase)vButtonDelete).UseVisualStyleBackColor = true;
            ((Control)vGroupBox1).BackColor = SystemColors.Control;
            ((Control)vGroupBox1).Controls.Add((Control)(object)browseBContact);
            ((Control)vGroupBox1).Controls.Add((Control)(object)vButtonDelete);
            ((Control)vGroupBox1).Controls.Add((Control)(object)vButtonCreate);
            ((Control)vGroupBox1).Controls.Add((Control)(object)vButtonModify);
            ((Control)vGroupBox1).Dock = DockStyle.Fill;
            ((Control)vGroupBox1).Location = new Point(0, 0);
            ((Control)vGroupBox1).Name = "vGroupBox1";
            ((Control)vGroupBox1).Size = new Size(484, 147);
            ((Control)vGroupBox1).TabIndex = 6;
            vGroupBox1.TabStop = false;
            ((Control)vGroupBox1).Text = "Gestion des contacts";
            vToolTip.SetToolTip((Control)(object)vGroupBox1, "");
            ((ListeAvecBouton)browseBContact).ActiveLecture = false;
            ((BListView)browseBContact).AllowDrop = true;
            ((Control)browseBContact).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ((BListView)browseBContact).BackColor_ligne1 = Color.FromArgb(220, 232, 255);
            ((BListView)browseBContact).BackColor_ligne2 = SystemColors.Window;
            ((ListeAvecBouton)browseBContact).BCreer = vButtonCreate;
            ((ListeAvecBouton)browseBContact).BModifier = vButtonModify;
            ((ListeAvecBouton)browseBContact).BSelect = null;
            ((ListeAvecBouton)browseBContact).BSupprimer = vButtonDelete;
            ((BListView)browseBContact).ColorDisable = SystemColors.GrayText;
            ((BListView)browseBContact).ColorFondTotal = SystemColors.Window;
            ((BListView)browseBContact).ColorGrille = Color.LightGray;
            ((BListView)browseBContact).ColorPreSelectFond = Color.FromArgb(233, 242, 250);
            ((BListView)browseBContact).ColorSelectContour = SystemColors.Highlight;
            ((BListView)browseBContact).ColorSelectFond = Color.FromArgb(189, 219, 248);
            ((BListView)browseBContact).ColorTotal = SystemColors.WindowText;
            ((BListView)browseBContact).Columns.AddRange(new BColumnHeader[] { bColumnHeader1, bColumnHeader2, bColumnHeader3, bColumnHeader4, bColumnHeader5, bColumnHeader6, bColumnHeader7, bColumnHeader8, bColumnHeader9, bColumnHeader10, bColumnHeader11, bColumnHeader12, bColumnHeader13, bColumnHeader14 });
            ((BListView)browseBContact).ForeColor_ligne1 = SystemColors.WindowText;
            ((BListView)browseBContact).ForeColor_ligne2 = SystemColors.WindowText;
            ((Control)browseBContact).Location = new Point(6, 19);
            ((Control)browseBContact).Name = "browseBContact";
            ((ListeAvecBouton)browseBContact).SelectNiveauTree = 0;
            ((Control)browseBContact).Size = new Size(472, 93);
            ((Control)browseBContact).TabIndex = 6;
            ((BListView)browseBContact).TailleHeader = 20;
            ((BListView)browseBContact).Tailleligne = 18;
            ((BListView)browseBContact).TailleSupHeader = 20;
            ((Control)browseBContact).Text = "browseClassWrites1";
            vToolTip.SetToolTip((Control)(object)browseBContact, "");
            ((BListView)browseBContact).TreeColumn = null;
            ((ListeAvecBouton)browseBContact).TypeFormSaisie = "";
            ((ListeAvecBouton)browseBContact).EventApresCreation += new PEventArpreConstructeur(browseClassWrites1_EventApresCreation);
            ((ListeAvecBouton)browseBContact).EventApresSuppression += new PEventArpreConstructeur(browseClassWrites1_EventApresSuppression);
            ((ListeAvecBouton)browseBContact).ApresGenerationList += new EventHandler(browseBContact_ApresGenerationList);
            ((ListeAvecBouton)browseBContact).EventApresModification += new PEventArpreConstructeur(browseClassWrites1_EventApresModification);
            bColumnHeader1.ColFont = new Font("Microsoft Sans Serif", 8.25f);
            bColumnHeader1.ColForeColor = SystemColors.WindowText;
            bColumnHeader1.Font = new Font("Microsoft Sans Serif", 8.25f);
            bColumnHeader1.ForeColor = SystemColors.WindowText;
            bColumnHeader1.IconPackImg = null;
            bColumnHeader1.ImageIndex = 1;
            bColumnHeader1.ListView = browseBContact;
            bColumnHeader1.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader1.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader1.Text = "Nom";
            bColumnHeader1.Width = 100;
            bColumnHeader2.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader2.ColForeColor = Color.Black;
            bColumnHeader2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader2.ForeColor = SystemColors.ControlText;
            bColumnHeader2.IconPackImg = null;
            bColumnHeader2.ListView = browseBContact;
            bColumnHeader2.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader2.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader2.Text = "Prénom";
            bColumnHeader2.Width = 80;
            bColumnHeader3.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader3.ColForeColor = Color.Black;
            bColumnHeader3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader3.ForeColor = SystemColors.ControlText;
            bColumnHeader3.FormatChamp = ColumnCasing.Capitalisation;
            bColumnHeader3.IconPackImg = null;
            bColumnHeader3.ListView = browseBContact;
            bColumnHeader3.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader3.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader3.Text = "Adresse (1)";
            bColumnHeader3.Width = 100;
            bColumnHeader4.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader4.ColForeColor = Color.Black;
            bColumnHeader4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader4.ForeColor = SystemColors.ControlText;
            bColumnHeader4.FormatChamp = ColumnCasing.Capitalisation;
            bColumnHeader4.IconPackImg = null;
            bColumnHeader4.ListView = browseBContact;
            bColumnHeader4.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader4.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader4.Text = "Adresse (2)";
            bColumnHeader4.Width = 100;
            bColumnHeader5.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader5.ColForeColor = Color.Black;
            bColumnHeader5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader5.ForeColor = SystemColors.ControlText;
            bColumnHeader5.FormatChamp = ColumnCasing.Capitalisation;
            bColumnHeader5.IconPackImg = null;
            bColumnHeader5.ListView = browseBContact;
            bColumnHeader5.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader5.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader5.Text = "Adresse (3)";
            bColumnHeader5.Width = 100;
            bColumnHeader6.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader6.ColForeColor = Color.Black;
            bColumnHeader6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader6.ForeColor = SystemColors.ControlText;
            bColumnHeader6.IconPackImg = null;
            bColumnHeader6.ListView = browseBContact;
            bColumnHeader6.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader6.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader6.Text = "Code postal";
            bColumnHeader6.Width = 80;
            bColumnHeader7.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader7.ColForeColor = Color.Black;
            bColumnHeader7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader7.ForeColor = SystemColors.ControlText;
            bColumnHeader7.IconPackImg = null;
            bColumnHeader7.ListView = browseBContact;
            bColumnHeader7.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader7.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader7.Text = "Ville";
            bColumnHeader7.Width = 80;
            bColumnHeader8.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader8.ColForeColor = Color.Black;
            bColumnHeader8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader8.ForeColor = SystemColors.ControlText;
            bColumnHeader8.IconPackImg = null;
            bColumnHeader8.ListView = browseBContact;
            bColumnHeader8.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader8.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader8.Text = "Pays";
            bColumnHeader8.Width = 75;
            bColumnHeader9.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader9.ColForeColor = Color.Black;
            bColumnHeader9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader9.ForeColor = SystemColors.ControlText;
            bColumnHeader9.IconPackImg = null;
            bColumnHeader9.ListView = browseBContact;
            bColumnHeader9.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader9.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader9.Text = "Téléphone (1)";
            bColumnHeader9.Width = 80;
            bColumnHeader10.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader10.ColForeColor = Color.Black;
            bColumnHeader10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader10.ForeColor = SystemColors.ControlText;
            bColumnHeader10.IconPackImg = null;
            bColumnHeader10.ListView = browseBContact;
            bColumnHeader10.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader10.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader10.Text = "Téléphone (2)";
            bColumnHeader10.Width = 80;
            bColumnHeader11.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader11.ColForeColor = Color.Black;
            bColumnHeader11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader11.ForeColor = SystemColors.ControlText;
            bColumnHeader11.IconPackImg = null;
            bColumnHeader11.ListView = browseBContact;
            bColumnHeader11.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader11.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader11.Text = "Téléphone (3)";
            bColumnHeader11.Width = 80;
            bColumnHeader12.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader12.ColForeColor = Color.Black;
            bColumnHeader12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader12.ForeColor = SystemColors.ControlText;
            bColumnHeader12.IconPackImg = null;
            bColumnHeader12.ListView = browseBContact;
            bColumnHeader12.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader12.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader12.Text = "Fax";
            bColumnHeader12.Width = 80;
            bColumnHeader13.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader13.ColForeColor = Color.Black;
            bColumnHeader13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader13.ForeColor = SystemColors.ControlText;
            bColumnHeader13.IconPackImg = null;
            bColumnHeader13.ListView = browseBContact;
            bColumnHeader13.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader13.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader13.Text = "Mail (1)";
            bColumnHeader13.Width = 100;
            bColumnHeader14.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader14.ColForeColor = Color.Black;
            bColumnHeader14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader14.ForeColor = SystemColors.ControlText;
            bColumnHeader14.IconPackImg = null;
            bColumnHeader14.ListView = browseBContact;
            bColumnHeader14.MargeColumn = new Rectangle(0, 0, 0, 0);
            bColumnHeader14.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bColumnHeader14.Text = "Mail (2)";
            bColumnHeader14.Width = 80;
            base.Controls.Add((Control)(object)vGroupBox1);
            base.FormHeight = 150;
            base.FormMinimumSize = new Size(470, 150);
            base.FormSize = new Size(470, 150);
            base.FormWidth = 470;
            base.Name = "GestionContacts";
            base.Size = new Size(484, 147);
            base.Titre = "Gestion des contacts";
            vToolTip.SetToolTip((Control)(object)this, "");
            Load += GestionContacts_Load;
            ((Control)vGroupBox1).ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
