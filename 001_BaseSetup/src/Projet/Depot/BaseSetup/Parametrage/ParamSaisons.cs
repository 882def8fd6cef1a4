/*
 * Lists season records in a managing window and edits one season's label in a record control. The
 * list reads the saison table, and its TypeFormSaisie points create and modify actions at
 * ParamSaisonsModif. That control holds one MetierSaison. It builds the object new on create or
 * loads it from the selected reference on modify. It then fills the object from the label box as
 * the user types and asks it to validate before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AvControl;
using IOLicence;
using Listes;
using VegaControl;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using TemplateRecord;
using TemplateObjet;
using Templates;
using AvForm;
using LienSGBDM;
using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
	/// <summary>
	/// ParamSaisons est nouveau à la version 14.0
	/// </summary>
	public class ParamSaisons : ManagingWindow
	{
		Browse.BrowseColumnHeader browseColumnHeader1;
		private System.ComponentModel.IContainer components = null;
		public ParamSaisons()
		{
			InitializeComponent();
		}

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

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Binds the list to the saison table keyed by no_saison, with a single libelle column and
		/// ParamSaisonsModif as its edit form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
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
			this.vLabelTxt.Text = "Gérer ici les saisons.";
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
			this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionner l\'élément");
			// 
			// vButtonCreate
			// 
			this.vButtonCreate.Location = new System.Drawing.Point(8, 261);
			this.vToolTip.SetToolTip(this.vButtonCreate, "Créer un nouvel enregistrement");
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
			this.vPictureBox.ImageFromIconPack = "paramSaison";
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
																		this.browseColumnHeader1});
			this.browse.SauveIcone = true;
			this.browse.Size = new System.Drawing.Size(501, 157);
			this.browse.SqlAddTable = "saison";
			this.browse.SqlChampDeReference = "no_saison";
			this.browse.GuidBrowse = "{7EA2E4BA-E4E1-46F9-A57C-D281771ACC3A}";
			this.browse.TailleHeader = 20;
			this.browse.Tailleligne = 18;
			this.vToolTip.SetToolTip(this.browse, "");
			this.browse.TypeFormSaisie = "BaseSetup.ParamSaisonsModif, BaseSetup";
			// 
			// browseColumnHeader1
			// 
			this.browseColumnHeader1.ChampSQL = "libelle";
			this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.ImageIndex = 0;
			this.browseColumnHeader1.ListView = this.browse;
			this.browseColumnHeader1.PosIndex = 0;
			this.browseColumnHeader1.Text = "Libellé";
			this.browseColumnHeader1.Width = 120;
			// 
			// ParamSaisons
			// 
			this.Intro = "Gérer ici les saisons.";
			this.MinimumSize = new System.Drawing.Size(529, 325);
			this.Picture = "paramSaison";
			this.Rights = (IOLicence.CSTRights)37;
			this.Name = "ParamSaisons";
			this.Text = "Fenêtre des saisons";
			this.ClientSize = new System.Drawing.Size(521, 291);
			this.vToolTip.SetToolTip(this, "");
			this.Controls.SetChildIndex(this.vLabelTxt, 0);
			this.Controls.SetChildIndex(this.vButtonSelect, 0);
			this.Controls.SetChildIndex(this.vButtonClose, 0);
			this.Controls.SetChildIndex(this.vSeparator2, 0);
			this.Controls.SetChildIndex(this.vButtonCreate, 0);
			this.Controls.SetChildIndex(this.vButtonModify, 0);
			this.Controls.SetChildIndex(this.vButtonDelete, 0);
			this.Controls.SetChildIndex(this.vPictureBox, 0);
			this.Controls.SetChildIndex(this.vSeparator1, 0);
			this.Controls.SetChildIndex(this.vTabControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
			this.vTabControl.ResumeLayout(false);
			this.vTabPageMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}

    /// <summary>
    /// ParamSaisonsModif est nouveau à la version 14.0
    /// </summary>
    public class ParamSaisonsModif : RecordMetier
	{
        private VGroupBox vGroupMain;
        private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
        private VLabel vLabelLibelle;
        /// <summary>
        /// Set by CreationMetier or ModificationMetier, then read by DataLoaded, the label box
        /// handler and CheckData, which all need one of those two to have assigned it first.
        /// </summary>
        private MetierSaison _MetierSaison;

        public ParamSaisonsModif()
		{
			InitializeComponent();
        }

        #region Loading / Modification de la base

        /// <summary>
        /// Indiquer le nom de la table SQL du RecordObjectControl
        /// </summary> 
        protected override string GetSQLTableName()
        {
            return "saison";
        }

        /// <summary>
        /// Permettre d'effectuer les traitements de chargement de l'enregistrement
        /// </summary>
        /// <param name="LoadedData">les données retournées par le metier</param> 
        protected override void DataLoaded(object LoadedData)
        {
            // Appends the loaded label to the group title, so a season labelled Hiver turns the
            // title Saison into Saison Hiver, and fills the edit box with the same value.
            this.vGroupMain.Text += " " + _MetierSaison.GetSaisonLibelle();
            this.vTextBoxLibelle.Text = _MetierSaison.GetSaisonLibelle();
        }

        /// <summary>
        /// Permettre de changer le mode d'accès à la couche metier, retourner null si l'enregistrement n'existe pas
        /// </summary>
        /// <param name="LoadingTraitment">le traitement de chargement passé en public pour l'occasion</param>
        /// <returns>le CMetier des données à afficher</returns>
        protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
        {
            // The base class's _Reference, converted to text, picks the season to load, through a
            // front-end context wrapping the loading reader.
            _MetierSaison = MetierSaison.LoadFromSaison(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), null);
            return this._MetierSaison;
        }

        /// <summary>
        /// Permettre de changer mode d'accès à la méthode metier
        /// </summary> 
        protected override CMetier CreationMetier()
        {
            _MetierSaison = new MetierSaison();
            return this._MetierSaison;
        }

        /// <summary>
        /// Permettre de modifier les données avant validation
        /// </summary>
        protected override void PrepareData()
        {
            base.PrepareData();
        }

        /// <summary>
        /// Permettre de réaliser une verification de vos controles avant la validation des informations.
        /// </summary>
        protected override bool CheckData()
        {
            // Validation is left to MetierSaison, which reports each error through the callback
            // below.
            return this._MetierSaison.CheckData(new ContexteFrontEnd(new ProgressTraitment(null, null, null)), delegate (object sender, CMetier.CheckDataEventArgs e)
            {
                // Error code 1 puts a hot spot on the label box so the user sees the failing
                // field; other codes get no marker here.
                if (e.Erreur == 1)
                    new VCtrlHotSpot(vTextBoxLibelle, 150994945);
            });
        }
        #endregion

        protected override string GetTitleOnCreate()
        {
            return LoadResources.LoadPack.Translate("Création d'une saison");
        }

        protected override string GetTitleOnUpdate()
        {
            return LoadResources.LoadPack.Translate("Mise à jour d'une saison");
        }

        private void vTextBoxLibelle_TextChanged(object sender, EventArgs e)
        {
            // Each edit writes the box text into the business object, so CheckData validates the
            // text as typed.
            _MetierSaison.SetSaisonLibelle(vTextBoxLibelle.Text);
        }

        private void InitializeComponent()
        {
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
            this.vGroupMain.Controls.Add(this.vLabelLibelle);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(275, 48);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Saison";
            // 
            // vTextBoxLibelle
            // 
            this.vTextBoxLibelle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = this.TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
            this.vTextBoxLibelle.Location = new System.Drawing.Point(61, 19);
            this.vTextBoxLibelle.Name = "vTextBoxLibelle";
            this.vTextBoxLibelle.Size = new System.Drawing.Size(208, 20);
            this.vTextBoxLibelle.SupportTransparency = false;
            this.vTextBoxLibelle.TabIndex = 1;
            this.vTextBoxLibelle.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTextBoxLibelle, "Désignation de la saison");
            this.vTextBoxLibelle.TextChanged += new System.EventHandler(this.vTextBoxLibelle_TextChanged);
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(6, 20);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(49, 16);
            this.vLabelLibelle.TabIndex = 0;
            this.vLabelLibelle.Text = "&Libellé";
            this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ParamSaisonsModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamSaisonsModif";
            this.Size = new System.Drawing.Size(275, 48);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
