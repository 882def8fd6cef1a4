/*
 * Edits one regech row through a MetierRegEch object. The base record form gets that object from
 * CreationMetier or ModificationMetier. DataLoaded then shows its label, the text box sends each
 * edit back with SetRegEchLibelle, and CheckData runs its validation. One of those two methods
 * must assign _MetierRegEch before DataLoaded, TextChanged or CheckData run, because all three
 * dereference it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using LoadResources;
using RepMetier;
using RepGestionBase;
using RepGestionSQL;
using logger;

using Browse;
using Listes;

using AvTextBox;
using RepCommon;

using IOLicence;

using piu_GestionStock.Metier.BaseSetup;
using AvControl;
using AvForm;
using TemplateObjet;
using DesignProgress;
using LienSGBDM;
using LienSGBDM.UIs;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de ParamTypeReglEcheancierModif.
	/// </summary>
	public class ParamTypeReglEcheancierModif : TemplateRecord.RecordMetier
	{
        
        #region Attributs 
        private MetierRegEch _MetierRegEch ;

		#endregion

		#region Constructeur
		public ParamTypeReglEcheancierModif()
		{
			InitializeComponent();
		}
		#endregion  Constructeur

		#region Impléméntation des méthodes virtuelles
		/// <summary>
		/// COncernant la gestion de la base de donnée pour la fenetre
		/// </summary>
		/// <returns></returns>
		protected override string GetSQLTableName () 
		{
			// This is the same table that the list window queries as regech.
			return "regech" ;
		}


		/// <summary>
		/// Concernant la creation de la fenetre
		/// </summary>
		/// <returns></returns>
		protected override string GetTitleOnCreate() 
		{
			return LoadPack.Translate("Création d'un type de règlement échéancier") ;
		}
        /// <summary>
		/// Concernant la modification de la fenetre
		/// </summary>
		/// <returns></returns>
		protected override string GetTitleOnUpdate()
		{
			return LoadPack.Translate("Modification d'un type de règlement échéancier") ;
		}

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
            // _Reference is the key of the row being edited. It is converted to a string and
            // loaded within the context of the loading traitment.
            _MetierRegEch = MetierRegEch.LoadFromRegEch(new LienSGBDM.ContexteFrontEnd(LoadingTraitment),Convert.ToString(_Reference)) ;
			return _MetierRegEch ;
		}

		protected override CMetier CreationMetier()
		{
            _MetierRegEch = new MetierRegEch();
			return _MetierRegEch ;
		}

        #endregion

        #region Méthodes virtuelles 
        protected override void PrepareData()
        {
            base.PrepareData();
        }

        protected override void DataLoaded(object LoadedData)
		{
            // Appends to the current caption. With the label "Virement", "Type de règlement
            // échéancier" becomes "Type de règlement échéancier Virement".
            vGroupMain.Text = vGroupMain.Text + " " + _MetierRegEch.GetRegEchLibelle();
            // Assigning Text can raise schemaTextBox_TextChanged, which writes the same label back
            // into _MetierRegEch.
            schemaTextBox.Text =  _MetierRegEch.GetRegEchLibelle();
        }

		
		protected override bool CheckData()
		{
			// Validation runs with a ProgressTraitment built from three nulls. The callback reacts
			// only to error code 1, which flags schemaTextBox. The method returns the business
			// object's result unchanged.
			return  _MetierRegEch.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null,null,null)),(sender,e)=>
				{
				    if (e.Erreur ==1)
					{
						new VCtrlHotSpot( schemaTextBox,150994945);
					}
				});
		}
        #endregion

        private void schemaTextBox_TextChanged(object sender,EventArgs e)
        {
            // Every text change updates the business object, so it already holds the typed label
            // when CheckData runs.
            _MetierRegEch.SetRegEchLibelle(schemaTextBox.Text);
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary> 
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Ici sont déclarées les variables liées à la fenêtre
		private VegaControl.VLabel vLabelLibelle;
        private VegaControl.VGroupBox vGroupMain;
        private Listes.BColumnHeader bColumnHeader1;
        private LienSGBDM.UIs.SchemaTextBox schemaTextBox;
        #endregion
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
		{
            this.vGroupMain = new VegaControl.VGroupBox();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.schemaTextBox = new LienSGBDM.UIs.SchemaTextBox();
            this.bColumnHeader1 = new Listes.BColumnHeader();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vLabelLibelle);
            this.vGroupMain.Controls.Add(this.schemaTextBox);
            this.vGroupMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(237, 69);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Type de règlement échéancier";
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.AutoSize = true;
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(6, 23);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(37, 13);
            this.vLabelLibelle.TabIndex = 2;
            this.vLabelLibelle.Text = "&Libellé";
            // 
            // schemaTextBox
            // 
            this.schemaTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schemaTextBox.Champs = "libelle";
            this.schemaTextBox.FileSchema = TableSchema;
            this.schemaTextBox.ForceColor = false;
            this.schemaTextBox.Location = new System.Drawing.Point(9, 40);
            this.schemaTextBox.Name = "schemaTextBox";
            this.schemaTextBox.Size = new System.Drawing.Size(222, 20);
            this.schemaTextBox.SupportTransparency = false;
            this.schemaTextBox.TabIndex = 1;
            this.schemaTextBox.TextInterieur = "";
            this.schemaTextBox.TextChanged += new System.EventHandler(this.schemaTextBox_TextChanged);
            // 
            // bColumnHeader1
            // 
            this.bColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.bColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bColumnHeader1.IconPackImg = null;
            this.bColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bColumnHeader1.Width = 270;
            // 
            // ParamTypeReglEcheancierModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamTypeReglEcheancierModif";
            this.Size = new System.Drawing.Size(237, 69);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
