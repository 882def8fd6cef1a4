/*
 * Edits a profile group: a name box, a multi-select list of member profiles read from the profil
 * table joined to magasin and societe, and a rights tab. The base record flow builds the
 * MetierGroupeProfils in CreationMetier or ModificationMetier, fills the controls in DataLoaded
 * and OnUpdateOpened, copies name and rights back in PrepareData, and validates in CheckData. Each
 * checkbox change in the list rebuilds the group's profile set from the checked rows.
 * SetBrowseContext can switch the form into system-list mode, which removes the rights tab and
 * locks the name.
 */
namespace BaseSetup
{
    using Listes;
    using RepGestionSQL;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using VegaControl;
    using TemplateObjet;
    using TemplateRecord;
    using piu_GestionStock.Metier.BaseSetup;
    using System.Collections.Generic;
    using RepMetier;
    using RepGestionBase;
    using LienSGBDM;
    using LoadResources;
    using IOLicence;
    using AvForm;

    public class ParamGroupeProfilsModif : RecordMetier
    {
        /// <summary>
        /// Becomes true once the business object exists and, on update, once the rights control has
        /// been filled; PrepareData writes name and rights only while it is true.
        /// </summary>
        private bool _Load;
        private MetierGroupeProfils _MetierGroupeProfils;
        private IContainer components;

        private VTabPage vTabPage3;
        private VTabPage tabPage1;
        private AvForm.FormFlottante.ConteneurTabForm vContainer;
        private VGroupBox vGroupBox1;
        private VLabel vLabel1;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBoxGroupName;
        private Browse.Browse browse;
        private AvControl.UserRightsControl userRightsControl1;
        private Browse.BrowseColumnHeader browseColumnHeader2;
        private Browse.BrowseColumnHeader browseColumnHeader3;
        private Browse.BrowseColumnHeader browseColumnHeader4;
        private Browse.BrowseColumnHeader browseColumnHeader5;
        private BStyle bStyleAdmin;

        /// <summary>
        /// Reception flags keyed by profile number, read from the business object on create or load
        /// and handed back to it after every checkbox change.
        /// </summary>
        private Dictionary<long, bool> _EtatReceptions = new Dictionary<long, bool>();

        /// <summary>
        /// True when the context passed to SetBrowseContext asks for a system distribution list.
        /// </summary>
        protected bool _SystemList;

        private string _TitleUpdate = "";
		private string _TitleCreate = "";

        public ParamGroupeProfilsModif()
        {
            this.InitializeComponent();
            _TitleCreate = LoadPack.Translate("Création d'un groupe de profils");
            _TitleUpdate = LoadPack.Translate("Modification d'un groupe de profils");

            // The type and active columns reuse the value formatters of ParamProfils.
            browseColumnHeader4.procStyle = new RepCommon.ProcedureFormatage.PTransform(ParamProfils.FormatTypeProf);
            browseColumnHeader5.procStyle = new RepCommon.ProcedureFormatage.PTransform(ParamProfils.FormatActif);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bStyleAdmin = new Listes.BStyle();
            this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
            this.browse = new Browse.Browse();
            this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader4 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader5 = new Browse.BrowseColumnHeader();
            this.vTabPage3 = new VegaControl.VTabPage();
            this.userRightsControl1 = new AvControl.UserRightsControl();
            this.tabPage1 = new VegaControl.VTabPage();
            this.schemaTextBoxGroupName = new LienSGBDM.UIs.SchemaTextBox();
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vLabel1 = new VegaControl.VLabel();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.vTabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.vGroupBox1.SuspendLayout();
            this.vContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableSchema
            // 
            TableSchema.Table = "groupe_profils";
            // 
            // bStyleAdmin
            // 
            this.bStyleAdmin.BackColor = System.Drawing.Color.White;
            this.bStyleAdmin.CadreColor = System.Drawing.Color.Black;
            this.bStyleAdmin.EcritureStyleDefaut = false;
            this.bStyleAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyleAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bStyleAdmin.IconPackImg = null;
            this.bStyleAdmin.IconSize = 32;
            this.bStyleAdmin.SelectBackColor = System.Drawing.SystemColors.Highlight;
            this.bStyleAdmin.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStyleAdmin.SelectForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // browseColumnHeader2
            // 
            this.browseColumnHeader2.AutoGt = true;
            this.browseColumnHeader2.ChampSQL = "m.nom";
            this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader2.IconPackImg = null;
            this.browseColumnHeader2.ListView = this.browse;
            this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.Text = "Magasin attribué";
            this.browseColumnHeader2.Width = 120;
            // 
            // browse
            // 
            this.browse.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.browse.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.browse.BClone = null;
            this.browse.BCreer = null;
            this.browse.BLien = null;
            this.browse.BModifier = null;
            this.browse.BSelect = null;
            this.browse.BSupprimer = null;
            this.browse.ColorDisable = System.Drawing.SystemColors.GrayText;
            this.browse.ColorFondTotal = System.Drawing.SystemColors.Window;
            this.browse.ColorGrille = System.Drawing.Color.LightGray;
            this.browse.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.browse.ColorSelectContour = System.Drawing.SystemColors.Highlight;
            this.browse.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(248)))));
            this.browse.ColorTotal = System.Drawing.SystemColors.WindowText;
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader3,
            this.browseColumnHeader4,
            this.browseColumnHeader2,
            this.browseColumnHeader5});
            this.browse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browse.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.browse.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.browse.GuidBrowse = "{9fefecc2-3068-4ded-9e63-e24882683df5}";
            this.browse.LinkedTabForms = null;
            this.browse.Location = new System.Drawing.Point(3, 16);
            this.browse.Metro = false;
            this.browse.MultiSelect = true;
            this.browse.Name = "browse";
            this.browse.SauveIcone = true;
            this.browse.SelectNiveauTree = 0;
            this.browse.Size = new System.Drawing.Size(610, 357);
            this.browse.SqlAddColSelect = "p.no_profil, p.no_sequencephoto";
            this.browse.SqlAddTable = "profil AS p" +
                " LEFT JOIN magasin m ON (m.no_magasin = p.no_magasin)" +
                " LEFT JOIN societe AS o ON (o.no_societe = m.no_societe)";
            this.browse.SqlChampDeReference = "p.no_profil";
            this.browse.SQLLien = "";
            this.browse.StyleCase.AddRange(new Listes.BStyle[] {
            this.bStyleAdmin});
            this.browse.SupportLocalization = false;
            this.browse.TabIndex = 0;
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.browse.TreeColumn = null;
            this.browse.TypeFormSaisie = "";
            this.browse.ApresConstructionListe += new Listes.EventBrowse(this.browse_ApresConstructionListe);
            this.browse.EvMultiSelectCheckChange += new System.EventHandler(this.browse_EvMultiSelectCheckChange);
            // 
            // browseColumnHeader3
            // 
            this.browseColumnHeader3.AutoGt = true;
            this.browseColumnHeader3.ChampSQL = "p.utilisateur";
            this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader3.FormatChamp = RepCommon.ColumnCasing.WordFirstWord;
            this.browseColumnHeader3.IconPackImg = null;
            this.browseColumnHeader3.ImageIndex = 0;
            this.browseColumnHeader3.ListView = this.browse;
            this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.Text = "Nom de l\'utilisateur";
            this.browseColumnHeader3.Width = 130;
            // 
            // browseColumnHeader4
            // 
            this.browseColumnHeader4.AutoGt = true;
            this.browseColumnHeader4.ChampSQL = "p.type_prog";
            this.browseColumnHeader4.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader4.FormatChamp = RepCommon.ColumnCasing.Cut;
            this.browseColumnHeader4.IconPackImg = null;
            this.browseColumnHeader4.ListView = this.browse;
            this.browseColumnHeader4.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader4.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.Text = "Type de profil";
            this.browseColumnHeader4.Width = 90;
            // 
            // browseColumnHeader5
            // 
            this.browseColumnHeader5.AutoGt = true;
            this.browseColumnHeader5.ChampSQL = "p.work";
            this.browseColumnHeader5.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader5.FormatChamp = RepCommon.ColumnCasing.Cut;
            this.browseColumnHeader5.IconPackImg = null;
            this.browseColumnHeader5.InfoToolTip = "Oui, si le profil est actif, non autrement";
            this.browseColumnHeader5.ListView = this.browse;
            this.browseColumnHeader5.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader5.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.Text = "Actif ?";
            this.browseColumnHeader5.Width = 50;
            // 
            // vTabPage3
            // 
            this.vTabPage3.Controls.Add(this.userRightsControl1);
            this.vTabPage3.Location = new System.Drawing.Point(4, 23);
            this.vTabPage3.Name = "vTabPage3";
            this.vTabPage3.Size = new System.Drawing.Size(647, 427);
            this.vTabPage3.TabIndex = 3;
            this.vTabPage3.Text = "Droits";
            // 
            // userRightsControl1
            // 
            this.userRightsControl1.BackColor = System.Drawing.SystemColors.Control;
            this.userRightsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userRightsControl1.Location = new System.Drawing.Point(0, 0);
            this.userRightsControl1.Name = "userRightsControl1";
            this.userRightsControl1.RestrictToToken = IOLicence.TokenKind.Transaction;
            this.userRightsControl1.Size = new System.Drawing.Size(647, 427);
            this.userRightsControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.schemaTextBoxGroupName);
            this.tabPage1.Controls.Add(this.vGroupBox1);
            this.tabPage1.Controls.Add(this.vLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(647, 427);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Généralités";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // schemaTextBoxGroupName
            // 
            this.schemaTextBoxGroupName.Champs = "groupname";
            this.schemaTextBoxGroupName.ForceColor = false;
            this.schemaTextBoxGroupName.Location = new System.Drawing.Point(103, 8);
            this.schemaTextBoxGroupName.Name = "schemaTextBoxGroupName";
            this.schemaTextBoxGroupName.Size = new System.Drawing.Size(192, 20);
            this.schemaTextBoxGroupName.SupportTransparency = false;
            this.schemaTextBoxGroupName.TabIndex = 2;
            this.schemaTextBoxGroupName.TextInterieur = "";
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.browse);
            this.vGroupBox1.Location = new System.Drawing.Point(14, 34);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(616, 376);
            this.vGroupBox1.TabIndex = 1;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Membres du groupe";
            // 
            // vLabel1
            // 
            this.vLabel1.AutoSize = true;
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(11, 11);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(86, 13);
            this.vLabel1.TabIndex = 0;
            this.vLabel1.Text = "Nom du groupe :";
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.tabPage1);
            this.vContainer.Controls.Add(this.vTabPage3);
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(655, 454);
            this.vContainer.TabIndex = 0;
            // 
            // ParamGroupeProfilsModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vContainer);
            this.Name = "ParamGroupeProfilsModif";
            this.Size = new System.Drawing.Size(655, 454);
            this.vTabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.vGroupBox1.ResumeLayout(false);
            this.vContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override bool CheckData()
        {
            // Validation is delegated to the business object with a progress context that has no
            // UI; only the missing-name error gets a hotspot on the name box.
            return _MetierGroupeProfils.CheckData(new ContexteFrontEnd(new ProgressTraitment(null, null, null)), (Sender, CheckDataEventArgs) =>
            {
                if (CheckDataEventArgs.Erreur == (int)MetierGroupeProfils.eChkErreur.NomNonRenseigne)
                {
                    new AvForm.VCtrlHotSpot(schemaTextBoxGroupName, (long)MessageHotSpotHelpers.eErreurMessageHotSpot_Id.EMSCONTROLS_SAISIE_GROUPE_PROFIL_NOM_NONRENSEIGNE);
                }

            });
        }

        public override void SetBrowseContext(object Data)
        {
            // Data must be a boxed bool; any other type makes the cast throw.
            _SystemList = (bool)Data;
            if (_SystemList)//Mode édition d'une liste de diffusion
            {
                // On cache l'onglet des droits
                this.vContainer.TabPages.Remove(vTabPage3);
                _TitleUpdate = LoadPack.Translate("Modification d'une liste de diffusion système");
                // On renomme le cadre des membres de la liste
                vGroupBox1.Text = LoadPack.Translate("Membres de la liste système");
                // On interdit la modification du nom de la liste
                schemaTextBoxGroupName.Enabled = false;
            }
        }

        protected override string GetSQLTableName()
        {
            return "groupe_profils";
        }

        protected override string GetTitleOnCreate()
        {
            return _TitleCreate;
        }

        protected override string GetTitleOnUpdate()
        {
            return _TitleUpdate;
        }

        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // The record reference, converted to a string, selects the group to load.
            _MetierGroupeProfils = MetierGroupeProfils.LoadFromGroupeProfils(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
            _EtatReceptions = _MetierGroupeProfils.GetReceptionListeDiffusion();
            return _MetierGroupeProfils;
        }

        protected override CMetier CreationMetier()
        {
            _MetierGroupeProfils = new MetierGroupeProfils();
            _EtatReceptions = _MetierGroupeProfils.GetReceptionListeDiffusion();
            // On creation the flag is set at once, whereas on update it waits for OnUpdateOpened.
            _Load = true;
            return _MetierGroupeProfils;
        }

        protected override void PrepareData()
        {
            base.PrepareData();
            // System lists are skipped because the name box shows the list description, not the
            // stored name, so copying it back would overwrite the name.
            if (!_SystemList && _Load)
            {
                _MetierGroupeProfils.SetGroupeProfilsGroupName(schemaTextBoxGroupName.Text);
                _MetierGroupeProfils.SetGroupeProfilsRights(IOLicence.Rights.FromString(userRightsControl1.UserRightsString, false));
            }
        }

        protected override void DataLoaded(object LoadedData)
        {
            // Si liste système, on affiche la description de la liste au lieu de son nom.
            if (_SystemList)
            {
                // The stored name is parsed case-insensitively as a TypeInfoSyst member name; a
                // name with no matching member makes Enum.Parse throw.
                schemaTextBoxGroupName.Text = EnumDescription.ReturnDescription(Enum.Parse(typeof(piu_Systeme.IMail.TypeInfoSyst), _MetierGroupeProfils.GetGroupeProfilsGroupName(), true));
            }
            else
            {
                schemaTextBoxGroupName.Text = _MetierGroupeProfils.GetGroupeProfilsGroupName();
            }
        }

        protected override void OnUpdateOpened()
        {
            // Rights are shown restricted to the Transaction token kind, with an empty dictionary
            // as the third argument.
            userRightsControl1.SetUserRights(_MetierGroupeProfils.GetGroupeProfilsRights(), TokenKind.Transaction, new Dictionary<string, IOLicence.Rights>());
            _Load = true;
        }

        protected List<string> ListeNo()
        {
            return _MetierGroupeProfils.GetProfil();
        }
        private void browse_EvMultiSelectCheckChange(object sender, EventArgs e)
        {

            // The rights tab has no parent only after SetBrowseContext removed it, so in
            // system-list mode the row whose reference is "16384" is checked again on every
            // change.
            if (vTabPage3.Parent == null)
            {
                int indexSelect = browse.IndexReference("16384");
                if (indexSelect >= 0)
                {
                    BListViewItem bLVI = browse.Items[indexSelect];
                    browse.AddMultiCheck(bLVI);
                }
            }

            // The profile set is rebuilt from scratch from all checked rows; each reference is
            // parsed as a long, so a non-numeric one throws FormatException.
            _MetierGroupeProfils.ClearProfils();
            foreach (string no in browse.GetSelectedNoInterne(true))
            {
                _MetierGroupeProfils.AddProfil(long.Parse(no));
            }
            _MetierGroupeProfils.SetRecoitListeDiffusion(_EtatReceptions);
        }

        private void browse_ApresConstructionListe(object sender, EventBrowseArgs e)
        {
            // Once the list is built, rows for profiles already in the group are checked so the
            // display matches the loaded members.
            foreach (string uno in _MetierGroupeProfils.GetProfil())
            {
                browse.AddMultiCheck(browse.IndexReference(uno));
            }
        }
    }
}
