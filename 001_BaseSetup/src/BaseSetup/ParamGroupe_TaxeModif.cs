/*
 * Edits one tax group for a country inside the RecordMetier record template, binding a label box,
 * a country picker, a TVA code spinner and tax-rate panels to a MetierGroupeTaxe business object.
 * The template gets that object from CreationMetier or ModificationMetier, fills the controls in
 * OnOpeningCreation or DataLoaded, copies the label back in PrepareData and validates in
 * CheckData. The country code arrives first through SetBrowseContext and is shared by loading, tax
 * creation and the country picker. Ticking a tax checkbox adds a tax of that type and shows its
 * rate list, and unticking deletes the tax added earlier, if there is one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using LienSGBDM;
using LoadResources;
using piu_GestionStock;
using piu_GestionStock.Metier.BaseSetup;
using RepCommon;
using RepGestionBase;
using RepGestionBase.Replication;
using RepGestionSQL;

using static piu_GestionStock.Metier.BaseSetup.MetierGroupeTaxe;

namespace BaseSetup
{
	public class ParamGroupe_TaxeModif : TemplateRecord.RecordMetier
	{
		
		public ParamGroupe_TaxeModif() : base()
		{
			
			//Cet appel est requis par le Concepteur Windows Form.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
		
			avTva.vCheckBox1.Enabled = false;
			avTva.vCheckBox1.Text = LoadPack.Translate("Utiliser la TVA");
			avFederale.vCheckBox1.Text = LoadPack.Translate("Utiliser la taxe fédérale");

			// The TVA box is disabled for the user, so this handler runs when code sets Checked,
			// as OnOpeningCreation and DataLoaded do. The first delegate given to SGBDM.Action
			// stores the new tax in _MagicTVA and the second reads that field to fill the rate
			// list, so the second depends on the first having run.
			avTva.vCheckBox1.CheckedChanged += (sender, e) =>
			{

				if (avTva.vCheckBox1.Checked)
				{
					// Création des choses MAGIC
					
					// Appel dans un EES pour la replication
					SGBDM.Action(this.FindForm(), c =>
					{
						// Ajout de la TVA inactive
						_MagicTVA = _MetierGroupeTaxe.AddTaxe(c, _No_Pays, TypeTaxe.TVA);
					}, t =>
					{
						// Affichage de la liste des taux à saisie
						avTva.AddList(_MagicTVA, _MetierGroupeTaxe);
					}, null, true);
				}
				else
				{
					// Only a tax stored by the add branch can be deleted; if nothing was added
					// yet, unticking does nothing.
					if (_MagicTVA != null)
					{
						_MetierGroupeTaxe.DeleteTaxe(_MagicTVA);
					}
				}
			};
			// Same add and delete pattern as the TVA box, with a TPS tax kept in _MagicFederale
			// and shown in avFederale.
			avFederale.vCheckBox1.CheckedChanged += (sender, e) =>
			{

				if (avFederale.vCheckBox1.Checked)
				{

					// Création des choses MAGIC

					// Appel dans un EES pour la replication
					SGBDM.Action(this.FindForm(), c =>
					{
						// Ajout de la Federale inactive
						_MagicFederale = _MetierGroupeTaxe.AddTaxe(c, _No_Pays, TypeTaxe.TPS);
					}, t =>
					{
						// Affichage des proprietes du nouveau status et la liste des taux à saisie
						avFederale.AddList(_MagicFederale, _MetierGroupeTaxe);
					}, null, true);
				}
				else
				{
					if (_MagicFederale != null)
					{
						_MetierGroupeTaxe.DeleteTaxe(_MagicFederale);
					}
				}
			};

			// The federal tab page is taken out of the tab control, yet avFederale and its
			// checkbox are still created and are set by DataLoaded.
			vTabControl1.TabPages.Remove(vTabPage2);
		}

		//A commenter, déclaré en override pour récupérer la table SQL à consulter
		protected override string GetSQLTableName()
		{
			return "groupe_taxe";
		}
		
		//A commenter, déclaré en override pour mettre Le titre de la fenêtre de saisie en création
		protected override string GetTitleOnCreate()
		{
			return LoadPack.Translate("Création d'un groupe de taxe");
		}
		
		//A commenter, déclaré en override pour mettre Le titre de la fenêtre de saisie en modification
		protected override string GetTitleOnUpdate()
		{
			return LoadPack.Translate("Modification d'un groupe de taxe");
		}
		
		/// <summary>
		/// Stays empty until SetBrowseContext runs, and loading, the picker and both AddTaxe calls
		/// all read it.
		/// </summary>
		private string _No_Pays = "";

		//Cette méthode est appelée lorsque le texte est passé dans le "parameterecord", méthode de la classe RecordMetier
		public override void SetBrowseContext(Object Data)
		{
			// The cast throws if the context object is not a string, and null is stored as null.
			_No_Pays = (string) Data;
		}
		
		VegaControl.VLabel vLabelLibelle;
		LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
		
		//Cet appel est requis par le Concepteur Windows Form.
		#pragma warning disable 0169
		MetierGroupeTaxe _MetierGroupeTaxe;
		MagicNumber _MagicTVA;
		MagicNumber _MagicFederale;
		Browse.BrowseColumnHeader browseColumnHeader1;
		Browse.BrowseColumnHeader browseColumnHeader2;
		AvTextBox.AvRechFile avRechFile1;
		VegaControl.VLabel vLabel1;
		VegaControl.VTabControl vTabControl1;
		VegaControl.VTabPage vTabPage1;
		VegaControl.VTabPage vTabPage2;
		avTauxTaxe avTva;
		avTauxTaxe avFederale;
		//NOTE: Le reste sera ajouté à l'aide du Concepteur Windows Form.
		//Ne le modifiez pas à l'aide de l'éditeur de code.
		VegaControl.VLabel vLabel2;
		VegaControl.VNumericUpDown vNumericUpDown1;
		#pragma warning restore 0169

		private void InitializeComponent()
		{
			this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelLibelle = new VegaControl.VLabel();
			this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
			this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
			this.avRechFile1 = new AvTextBox.AvRechFile();
			this.vLabel1 = new VegaControl.VLabel();
			this.vTabControl1 = new VegaControl.VTabControl();
			this.vTabPage1 = new VegaControl.VTabPage();
			this.avTva = new BaseSetup.avTauxTaxe();
			this.vTabPage2 = new VegaControl.VTabPage();
			this.avFederale = new BaseSetup.avTauxTaxe();
			this.vLabel2 = new VegaControl.VLabel();
			this.vNumericUpDown1 = new VegaControl.VNumericUpDown();
			this.vTabControl1.SuspendLayout();
			this.vTabPage1.SuspendLayout();
			this.vTabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// vTextBoxLibelle
			// 
			this.vTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxLibelle.Champs = "libelle";
			this.vTextBoxLibelle.FileSchema = this.TableSchema;
			this.vTextBoxLibelle.ForceColor = false;
			this.vTextBoxLibelle.Location = new System.Drawing.Point(66, 27);
			this.vTextBoxLibelle.Name = "vTextBoxLibelle";
			this.vTextBoxLibelle.Size = new System.Drawing.Size(250, 20);
			this.vTextBoxLibelle.SupportTransparency = false;
			this.vTextBoxLibelle.TabIndex = 3;
			this.vTextBoxLibelle.TextInterieur = "";
			this.vToolTip.SetToolTip(this.vTextBoxLibelle, "Désignation du groupe taxe");
			// 
			// vLabelLibelle
			// 
			this.vLabelLibelle.AutoSize = true;
			this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelLibelle.Location = new System.Drawing.Point(-3, 30);
			this.vLabelLibelle.Name = "vLabelLibelle";
			this.vLabelLibelle.Size = new System.Drawing.Size(37, 13);
			this.vLabelLibelle.TabIndex = 2;
			this.vLabelLibelle.Text = "&Libellé";
			this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// browseColumnHeader1
			// 
			this.browseColumnHeader1.AutoGt = true;
			this.browseColumnHeader1.AutoTrie = false;
			this.browseColumnHeader1.ChampSQL = "t.libelle, gp.date_validite, t.no_tax,t.Quarantaine";
			this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader1.Width = 200;
			// 
			// browseColumnHeader2
			// 
			this.browseColumnHeader2.AutoGt = true;
			this.browseColumnHeader2.AutoTrie = false;
			this.browseColumnHeader2.ChampSQL = "gp.taux";
			this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader2.FormatChamp = RepCommon.ColumnCasing.TauxTaxeFormated;
			this.browseColumnHeader2.IconPackImg = null;
			this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader2.Width = 120;
			// 
			// avRechFile1
			// 
			this.avRechFile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.avRechFile1.BackColor = System.Drawing.SystemColors.Control;
			this.avRechFile1.FormSize = new System.Drawing.Size(0, 0);
			this.avRechFile1.IgnoreRef = "";
			this.avRechFile1.Location = new System.Drawing.Point(66, 53);
			this.avRechFile1.Name = "avRechFile1";
			this.avRechFile1.Size = new System.Drawing.Size(250, 21);
			this.avRechFile1.TabIndex = 5;
			this.avRechFile1.TableToUse = AvTextBox.AvRechFile.table.Pays;
			// 
			// vLabel1
			// 
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.Location = new System.Drawing.Point(-3, 53);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(51, 21);
			this.vLabel1.TabIndex = 4;
			this.vLabel1.Text = "Pays";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vTabControl1
			// 
			this.vTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vTabControl1.Controls.Add(this.vTabPage1);
			this.vTabControl1.Controls.Add(this.vTabPage2);
			this.vTabControl1.Location = new System.Drawing.Point(0, 80);
			this.vTabControl1.Name = "vTabControl1";
			this.vTabControl1.SelectedIndex = 0;
			this.vTabControl1.Size = new System.Drawing.Size(316, 368);
			this.vTabControl1.TabIndex = 6;
			// 
			// vTabPage1
			// 
			this.vTabPage1.Controls.Add(this.avTva);
			this.vTabPage1.Location = new System.Drawing.Point(4, 22);
			this.vTabPage1.Name = "vTabPage1";
			this.vTabPage1.Size = new System.Drawing.Size(308, 342);
			this.vTabPage1.TabIndex = 0;
			this.vTabPage1.Text = "TVA";
			// 
			// avTva
			// 
			this.avTva.BackColor = System.Drawing.SystemColors.Control;
			this.avTva.Dock = System.Windows.Forms.DockStyle.Fill;
			this.avTva.Location = new System.Drawing.Point(0, 0);
			this.avTva.Name = "avTva";
			this.avTva.Size = new System.Drawing.Size(308, 342);
			this.avTva.TabIndex = 0;
			// 
			// vTabPage2
			// 
			this.vTabPage2.Controls.Add(this.avFederale);
			this.vTabPage2.Location = new System.Drawing.Point(4, 22);
			this.vTabPage2.Name = "vTabPage2";
			this.vTabPage2.Size = new System.Drawing.Size(308, 342);
			this.vTabPage2.TabIndex = 1;
			this.vTabPage2.Text = "Taxe fédérale";
			// 
			// avFederale
			// 
			this.avFederale.BackColor = System.Drawing.SystemColors.Control;
			this.avFederale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.avFederale.Location = new System.Drawing.Point(0, 0);
			this.avFederale.Name = "avFederale";
			this.avFederale.Size = new System.Drawing.Size(308, 342);
			this.avFederale.TabIndex = 0;
			// 
			// vLabel2
			// 
			this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel2.Location = new System.Drawing.Point(-3, 0);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(63, 21);
			this.vLabel2.TabIndex = 0;
			this.vLabel2.Text = "&Code TVA";
			this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vNumericUpDown1
			// 
			this.vNumericUpDown1.BackColor = System.Drawing.SystemColors.Window;
			this.vNumericUpDown1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vNumericUpDown1.Location = new System.Drawing.Point(66, 0);
			this.vNumericUpDown1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.vNumericUpDown1.Name = "vNumericUpDown1";
			this.vNumericUpDown1.Size = new System.Drawing.Size(250, 21);
			this.vNumericUpDown1.TabIndex = 1;
			this.vNumericUpDown1.ValueChanged += new System.EventHandler(this.vNumericUpDown1_ValueChanged);
			// 
			// ParamGroupe_TaxeModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.vNumericUpDown1);
			this.Controls.Add(this.vLabel2);
			this.Controls.Add(this.vTextBoxLibelle);
			this.Controls.Add(this.vTabControl1);
			this.Controls.Add(this.vLabelLibelle);
			this.Controls.Add(this.vLabel1);
			this.Controls.Add(this.avRechFile1);
			this.Name = "ParamGroupe_TaxeModif";
			this.Size = new System.Drawing.Size(316, 448);
			this.vTabControl1.ResumeLayout(false);
			this.vTabPage1.ResumeLayout(false);
			this.vTabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		//Fonction déclarée en override dans lesquelles il peut être indiqué comment on récupère le Métier (chargement ou création)
		protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// Loads by the template's _Reference converted to string and by the country, so
			// SetBrowseContext must have run before this.
			_MetierGroupeTaxe = MetierGroupeTaxe.LoadFromGroupeTaxe(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), _No_Pays);
			return _MetierGroupeTaxe;
		}
		
		protected override RepMetier.CMetier CreationMetier()
		{
			//In Creation, we need a new instance
			_MetierGroupeTaxe = new MetierGroupeTaxe();
			return _MetierGroupeTaxe;
		}
		
		protected override void OnOpeningCreation()
		{
			//Il faut appeler la méthode parente, ceci permettra de passer en verrou l'enregistrement que l'on a demandé de modifier
			base.OnOpeningCreation();
			avRechFile1.Choix = _No_Pays;
			// Ticking TVA here runs the add handler wired in the constructor, so a new group
			// starts with a TVA tax for the chosen country.
			avTva.vCheckBox1.Checked = true;
		}
		
		protected override void PrepareData()
		{
			//Il faut appeler la méthode parente, ceci permettra d'initialiser les variables caractéristiques des contrôles qui ont des autorisations à gérer
			base.PrepareData();
			
			//Valoriser le métier avec les informations de saisie
			_MetierGroupeTaxe.SetGroupeTaxeLibelle(vTextBoxLibelle.Text);
		}
	
		protected override void DataLoaded(Object LoadedData)
		{
			vTextBoxLibelle.Text = _MetierGroupeTaxe.GetGroupeTaxeLibelle();
			avRechFile1.Enabled = false;
			avRechFile1.Choix = _No_Pays;
			// As in creation, ticking TVA can run the add handler; the loop then ticks the federal
			// box when any country tax of type TPS has Quarantaine NonDefini.
			avTva.vCheckBox1.Checked = true;

			foreach (Taxe t in _MetierGroupeTaxe.GetTaxes(_No_Pays))
			{
				if (t.Quarantaine == TypeQuarantaine.NonDefini && t.TypeTaxe == TypeTaxe.TPS)
					avFederale.vCheckBox1.Checked = true;
			}

			// Assigning the value raises ValueChanged, which writes the same code back into the
			// business object, and the spinner is then locked so an existing group keeps its code.
			vNumericUpDown1.ValueInt = _MetierGroupeTaxe.GetGroupeTaxeCodeTVA();
			vNumericUpDown1.Enabled = false;
		}
		
		protected override bool CheckData()
		{
			//Dans cette méthode, il faut traiter les erreurs remontées par le métier
			return _MetierGroupeTaxe.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), 
				(sender, e) =>
				{
					//Evénement pour traiter les erreurs survenues
					switch (e.Erreur)
					{
						// Each known business error puts a hot spot on the control it concerns;
						// errors not listed get none, and the returned value is the business
						// object's own result.
						case ErreursMetier.NoCodeTVA:
							AvForm.VCtrlHotSpot hs = new AvForm.VCtrlHotSpot(vNumericUpDown1, 150995078);
							break;
						case ErreursMetier.NoLibelle:
							AvForm.VCtrlHotSpot hs1 = new AvForm.VCtrlHotSpot(vTextBoxLibelle, 150994945);
							break;
						case ErreursMetier.CodeTVAExistant:
							AvForm.VCtrlHotSpot hs2 = new AvForm.VCtrlHotSpot(vNumericUpDown1, 150995077);
							break;
					}
				}
			);
		}

		private void vNumericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			// Every spinner change goes straight into the business object, which is why
			// PrepareData copies only the label; _MetierGroupeTaxe must already be set when the
			// value changes.
			_MetierGroupeTaxe.SetGroupeTaxeCodeTVA(this.vNumericUpDown1.ValueInt);
		}
	}
}
