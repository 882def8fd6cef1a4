/*
 * Two WinForms screens manage client distribution lists stored in the clidiffusion table.
 * ParamCliDiffusion lists rows with a label column and a channel column, and names
 * ParamCliDiffusionModif by its type string as the browse's entry form. The entry form holds one
 * MetierCliDiffusion, built by CreationMetier or loaded by ModificationMetier. DataLoaded copies
 * that object into the text box and enum combo, and the change handlers write the user's edits
 * back into it. CheckData hands validation to the business object and highlights a control for
 * each reported error code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Browse;
using LoadResources;
using RepCommon;
using IOLicence;
using RepMetier;
using RepGestionSQL;
using LienSGBDM;
using AvForm;
using RepGestionBase;
using Listes;
using Filters;
using VegaControl;
using piu_GestionStock.Metier;


namespace BaseSetup
{
	public class ParamCliDiffusion : Templates.ManagingWindow
	{
		private System.ComponentModel.IContainer components;
		private BrowseColumnHeader bCanal;
		private BrowseColumnHeader bLibelle;

		public ParamCliDiffusion()
		{

			InitializeComponent();

			// Channel values are rendered through the CanalDeDiffusion enum formatter. This must
			// come after InitializeComponent, because bCanal is created there.
			bCanal.procStyle = ProcedureFormatage.CEnum<MetierCliDiffusion.CanalDeDiffusion>.PEnum;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
            this.bLibelle = new Browse.BrowseColumnHeader();
            this.bCanal = new Browse.BrowseColumnHeader();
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
            this.vLabelTxt.Text = "Gérer ici les listes de diffusion des clients";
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
            // 
            // vButtonModify
            // 
            this.vButtonModify.Location = new System.Drawing.Point(88, 261);
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vButtonDelete.Location = new System.Drawing.Point(168, 261);
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramCarteFidel";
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
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bLibelle,
            this.bCanal});
            this.browse.GuidBrowse = "{0C958B37-878C-4A8C-844D-E83C70DBC7B2}";
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(501, 157);
            this.browse.SqlAddTable = "clidiffusion AS c";
            this.browse.SqlChampDeReference = "c.no_clidiffusion";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamCliDiffusionModif, BaseSetup";
            // 
            // bLibelle
            // 
            this.bLibelle.AutoGt = true;
            this.bLibelle.ChampSQL = "c.libelle";
            this.bLibelle.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLibelle.ColForeColor = System.Drawing.Color.Black;
            this.bLibelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLibelle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bLibelle.IconPackImg = null;
            this.bLibelle.InfoToolTip = "Nom de la liste de diffusion";
            this.bLibelle.ListView = this.browse;
            this.bLibelle.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bLibelle.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLibelle.Text = "Libellé";
            this.bLibelle.Width = 280;
            // 
            // bCanal
            // 
            this.bCanal.AutoGt = true;
            this.bCanal.ChampSQL = "c.canal";
            this.bCanal.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCanal.ColForeColor = System.Drawing.Color.Black;
            this.bCanal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCanal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bCanal.FormatChamp = RepCommon.ColumnCasing.EnumFirstUpper;
            this.bCanal.IconPackImg = null;
            this.bCanal.ListView = this.browse;
            this.bCanal.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bCanal.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCanal.Text = "Canal de diffusion";
            this.bCanal.Width = 140;
            // 
            // ParamCliDiffusion
            // 
            this.ClientSize = new System.Drawing.Size(521, 291);
            this.Intro = "Gérer ici les listes de diffusion des clients";
            this.MinimumSize = new System.Drawing.Size(529, 325);
            this.Name = "ParamCliDiffusion";
            this.Picture = "paramCarteFidel";
            this.Rights = ((IOLicence.CSTRights)(370));
            this.Text = "Fenêtre des listes de diffusion";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}

    public class ParamCliDiffusionModif : TemplateRecord.RecordMetier
    {
        private VegaControl.VGroupBox vGroupMain;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
        private VegaControl.VLabel vLabelLibelle;
        /// <summary>
        /// Stays null until CreationMetier or ModificationMetier runs. DataLoaded, CheckData and
        /// both change handlers dereference it, so one of those two methods must run first.
        /// </summary>
        private MetierCliDiffusion _MetierCliDiffusion;
        private Browse.BrowseColumnHeader browseColumnHeader1;
        private Browse.BrowseColumnHeader browseColumnHeader2;
        private Browse.BrowseColumnHeader browseColumnHeader3;
        private Browse.BrowseColumnHeader browseColumnHeader4;
        private Browse.BrowseColumnHeader browseColumnHeader5;
        private Browse.BrowseColumnHeader browseColumnHeader6;
        private VegaControl.AvComboBoxEnum avComboBoxEnum1;
        private VegaControl.VLabel vLabel1;

        public ParamCliDiffusionModif()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Names the same table that the list window queries.
        /// </summary>
        protected override string GetSQLTableName()
        {
            return "clidiffusion";
        }

        protected override void DataLoaded(object LoadedData)
        {
            // Setting Text raises TextChanged, and the assigning Select writes the value back into
            // the same object.
            vTextBoxLibelle.Text = _MetierCliDiffusion.Libelle;
            avComboBoxEnum1.SelectedItem = _MetierCliDiffusion.Canal;
        }


        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // The base reference is converted to a 64-bit key, and the loading reader is wrapped
            // in a front-end context.
            _MetierCliDiffusion = MetierCliDiffusion.LoadFromCliDiffusion(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToInt64(_Reference));
            return _MetierCliDiffusion;
        }

        protected override CMetier CreationMetier()
        {
            _MetierCliDiffusion = new MetierCliDiffusion();
            return _MetierCliDiffusion;
        }

        protected override void PrepareData()
        {
            base.PrepareData();
        }

        protected override bool CheckData()
        {
            // Validation runs under a fresh progress context. Codes 1 and 4 mark the label box
            // with different message ids, code 2 marks the combo, and code 3 or any other code
            // marks nothing.
            return _MetierCliDiffusion.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), delegate (object sender, CMetier.CheckDataEventArgs e)
            {
                switch (e.Erreur)
                {
                    case 1:
                        new VCtrlHotSpot(vTextBoxLibelle, 150994945);
                        break;
                    case 2:
                        new VCtrlHotSpot(avComboBoxEnum1, 150994945);
                        break;
                    case 4:
                        new VCtrlHotSpot(vTextBoxLibelle, 150995106);
                        break;
                    case 3:
                        break;
                    default://ne pas traiter
                        break;
                }
            });
        }

        protected override string GetTitleOnCreate()
        {
            return LoadPack.Translate("Création d'une liste de diffusion");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadPack.Translate("Mise à jour d'une liste de diffusion");
        }

        private void vTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            _MetierCliDiffusion.Libelle = vTextBoxLibelle.Text;
        }

        private void avComboBoxEnum1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on the combo listing CanalDeDiffusion values, as its Enumeration
            // property declares.
            _MetierCliDiffusion.Canal = (MetierCliDiffusion.CanalDeDiffusion)avComboBoxEnum1.SelectedItem;
        }

        private void InitializeComponent()
        {
            this.vGroupMain = new VegaControl.VGroupBox();
            avComboBoxEnum1 = new VegaControl.AvComboBoxEnum();
            vLabel1 = new VegaControl.VLabel();
            this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader4 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader5 = new Browse.BrowseColumnHeader();
            this.browseColumnHeader6 = new Browse.BrowseColumnHeader();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(avComboBoxEnum1);
            this.vGroupMain.Controls.Add(vLabel1);
            this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
            this.vGroupMain.Controls.Add(this.vLabelLibelle);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(324, 74);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Liste de diffusion des clients";
            // 
            // avComboBoxEnum1
            // 
            this.avComboBoxEnum1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.avComboBoxEnum1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.avComboBoxEnum1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.avComboBoxEnum1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.avComboBoxEnum1.DropDownWidth = 168;
            this.avComboBoxEnum1.Enumeration = "piu_GestionStock.Metier.MetierCliDiffusion+CanalDeDiffusion,piu-GestionStock";
            this.avComboBoxEnum1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnum1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.avComboBoxEnum1.FormattingEnabled = true;
            this.avComboBoxEnum1.Location = new System.Drawing.Point(129, 45);
            this.avComboBoxEnum1.Name = "avComboBoxEnum1";
            this.avComboBoxEnum1.Size = new System.Drawing.Size(189, 21);
            this.avComboBoxEnum1.TabIndex = 3;
            this.avComboBoxEnum1.SelectedIndexChanged += new System.EventHandler(this.avComboBoxEnum1_SelectedIndexChanged);
            // 
            // vLabel1
            // 
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.Font = new System.Drawing.Font("Segoe UI Historic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 45);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(117, 17);
            this.vLabel1.TabIndex = 2;
            this.vLabel1.Text = "&Canal de diffusion";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vTextBoxLibelle
            // 
            this.vTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = this.TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
            this.vTextBoxLibelle.Location = new System.Drawing.Point(129, 19);
            this.vTextBoxLibelle.Name = "vTextBoxLibelle";
            this.vTextBoxLibelle.Size = new System.Drawing.Size(189, 20);
            this.vTextBoxLibelle.SupportTransparency = false;
            this.vTextBoxLibelle.TabIndex = 1;
            this.vTextBoxLibelle.TextInterieur = "";
            this.vTextBoxLibelle.TextChanged += new System.EventHandler(this.vTextBoxLibelle_TextChanged);
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(6, 19);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(117, 17);
            this.vLabelLibelle.TabIndex = 0;
            this.vLabelLibelle.Text = "&Libellé";
            this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoGt = true;
            this.browseColumnHeader1.ChampSQL = "pays";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.Text = "pays";
            this.browseColumnHeader1.Width = 75;
            // 
            // browseColumnHeader2
            // 
            this.browseColumnHeader2.AutoGt = true;
            this.browseColumnHeader2.ChampSQL = "pays";
            this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader2.IconPackImg = null;
            this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.Text = "pays";
            this.browseColumnHeader2.Width = 75;
            // 
            // browseColumnHeader3
            // 
            this.browseColumnHeader3.AutoGt = true;
            this.browseColumnHeader3.ChampSQL = "pays";
            this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader3.IconPackImg = null;
            this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader3.Text = "pays";
            this.browseColumnHeader3.Width = 75;
            // 
            // browseColumnHeader4
            // 
            this.browseColumnHeader4.AutoGt = true;
            this.browseColumnHeader4.ChampSQL = "pays";
            this.browseColumnHeader4.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader4.IconPackImg = null;
            this.browseColumnHeader4.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader4.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader4.Text = "pays";
            this.browseColumnHeader4.Width = 75;
            // 
            // browseColumnHeader5
            // 
            this.browseColumnHeader5.AutoGt = true;
            this.browseColumnHeader5.ChampSQL = "pays";
            this.browseColumnHeader5.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader5.IconPackImg = null;
            this.browseColumnHeader5.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader5.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader5.Text = "pays";
            this.browseColumnHeader5.Width = 75;
            // 
            // browseColumnHeader6
            // 
            this.browseColumnHeader6.AutoGt = true;
            this.browseColumnHeader6.ChampSQL = "pays";
            this.browseColumnHeader6.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader6.IconPackImg = null;
            this.browseColumnHeader6.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader6.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader6.Text = "pays";
            this.browseColumnHeader6.Width = 75;
            // 
            // ParamCliDiffusionModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamCliDiffusionModif";
            this.Size = new System.Drawing.Size(327, 81);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
