/*
 * Edits one accounting journal row of the cpt_journal table through the record-editing base class.
 * ModificationMetier loads the business object and CreationMetier makes an empty one. Both set
 * _MetierCptJournal, which every other override and handler reads, so one of them must run first.
 * DataLoaded copies the journal code, type, level and cash-register number into the controls.
 * Choosing a level points the lookup at companies or stores, and the cash-register checkbox is
 * enabled only for stores. PrepareData writes the controls back into the object, and CheckData
 * validates it, marking the control at fault.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AvTextBox;
using AvForm;
using RepGestionSQL;
using RepMetier;
using LienSGBDM;
using LienSGBDM.UIs;
using VegaControl;
using Browse;
using piu_GestionStock.Metier.BaseSetup;
using RepCommon;
using RepGestionBase;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de ParamJournalModif.
	/// </summary>
	public class ParamJournalModif : TemplateRecord.RecordMetier
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shared business object. It stays null until ModificationMetier or CreationMetier sets
		/// it.
		/// </summary>
		private piu_GestionStock.Metier.BaseSetup.MetierCptJournal  _MetierCptJournal;

		private LienSGBDM.UIs.SchemaTextBox vJournal;
		private Browse.BrowseColumnHeader browseColumnHeaderMarque1;
		private Browse.BrowseColumnHeader browseColumnHeaderContact1;
		private VegaControl.VLabel vLCompte;
		private VegaControl.VGroupBox vGroupMain;
		private VegaControl.VLabel vLType;
		private VegaControl.AvComboBoxEnum avType;
		private AvTextBox.AvRechFile avRechNiveaux;
		private VegaControl.VLabel vLNiveau;
		private VegaControl.AvComboBoxEnum avNiveaux;
		private VegaControl.VLabel vLCatgorie;
		private VegaControl.VNumericUpDown vNumCaisse;
		private VegaControl.VCheckBox vCaisse;


		#region Constructeurs & Destructeurs
		public ParamJournalModif()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		#endregion

		#region Méthodes Membres

		#region Méthodes redéfinies
		protected override string GetSQLTableName()
		{
			return "cpt_journal";
		}

		protected override string GetTitleOnCreate()
		{
			return LoadResources.LoadPack.Translate("Création d'un journal de comptabilité");
		}

		protected override string GetTitleOnUpdate()
		{
			return LoadResources.LoadPack.Translate("Modification d'un journal de comptabilité");
		}

		protected override void DataLoaded(object LoadedData)
		{
			// The += appends to the current title. For example, "Journal de comptabilité" with
			// code "AC" becomes "Journal de comptabilité AC".
			vGroupMain.Text += " "+_MetierCptJournal.GetCptJournalCodeJournal();
			vJournal.Text = _MetierCptJournal.GetCptJournalCodeJournal();
			avType.SelectedItem = _MetierCptJournal.GetCptJournalType();

			// Setting SelectedItem can raise avNiveaux_SelectedIndexChanged, which resets
			// avRechNiveaux. The switch below therefore runs afterwards, so the loaded company or
			// store number is not wiped.
			if (_MetierCptJournal.IsMagasin())
			{
				avNiveaux.SelectedItem = LienCompte.MAGASIN;
			}
			else
			{
				avNiveaux.SelectedItem = LienCompte.SOCIETE;
			}
			switch ((LienCompte)avNiveaux.SelectedItem)
			{
				case LienCompte.SOCIETE:
					avRechNiveaux.TableToUse = AvRechFile.table.SOCIETE;
					vLNiveau.Text = LoadResources.LoadPack.Translate("Société");
					avRechNiveaux.ChoixNo = (long)_MetierCptJournal.GetCptJournalNoSociete();
					break;
				case LienCompte.MAGASIN:
					avRechNiveaux.TableToUse = AvRechFile.table.MAGASIN;
					vLNiveau.Text = LoadResources.LoadPack.Translate("Magasin");
					avRechNiveaux.ChoixNo = (long)_MetierCptJournal.GetCptJournalNoMagasin();
					// The box is checked only for a store journal that has a cash register.
					// Checking it enables vNumCaisse through vCaisse_CheckedChanged.
					if (_MetierCptJournal.IsCaisse())
					{
						vCaisse.Checked = true;
						vNumCaisse.ValueInt = _MetierCptJournal.GetCptJournalCaisse();
					}
					break;
			}
		}

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// The record reference is converted to a string key and loaded through a context that
			// wraps the reader.
			_MetierCptJournal = MetierCptJournal.LoadFromMetierCptJournal(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
			return _MetierCptJournal;
		}

		protected override CMetier CreationMetier()
		{
			_MetierCptJournal = new MetierCptJournal();
			return _MetierCptJournal;
		}

		protected override void PrepareData()
		{
			// Base data is prepared first, then the type, then the lookup number. That number goes
			// to the company or store field according to the chosen level.
			base.PrepareData();
			_MetierCptJournal.SetCptJournalType((JournauxCompta)avType.SelectedItem);
			switch ((LienCompte)avNiveaux.SelectedItem)
			{
				case LienCompte.SOCIETE:
					_MetierCptJournal.SetCptJournalNoSociete(avRechNiveaux.ChoixNo);
					break;
				case LienCompte.MAGASIN:
					_MetierCptJournal.SetCptJournalNoMagasin(avRechNiveaux.ChoixNo);
					break;
			}

			if (vCaisse.Checked)
			{
				_MetierCptJournal.SetCptJournalCaisse(vNumCaisse.ValueInt);
			}
			else
			{
				// An unchecked box writes -1, so any number left in vNumCaisse is not stored.
				_MetierCptJournal.SetCptJournalCaisse(-1);
			}
		}

		protected override bool CheckData()
		{
			bool	vRet;

			// Validation runs with a context built on an empty progress object. The callback maps
			// each error code to a control: code 1 marks the journal code box, and code 2 makes
			// the lookup report that its value must exist. The result is returned unchanged.
			vRet = _MetierCptJournal.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment((LoadResources.LString)null, (TemplateObjet.ProgressTraitment)null, (logger.ULog)null)),
										delegate(Object sender, CMetier.CheckDataEventArgs e)
										{
											switch (e.Erreur)
											{
												case 1:
													new VCtrlHotSpot(vJournal, 150994945);
													break;
												case 2:
													avRechNiveaux.CheckMustExist(true);
													break;
											}
										});
			return vRet;
		}

		#endregion

		private void avNiveaux_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A number chosen in one table does not apply to the other, so the previous choice is
			// cleared before the table switches.
			avRechNiveaux.ResetObject();

			switch ((LienCompte)avNiveaux.SelectedItem)
			{
				case LienCompte.SOCIETE:
					avRechNiveaux.TableToUse = AvRechFile.table.SOCIETE;
					vLNiveau.Text = LoadResources.LoadPack.Translate("Société");
					// Unchecking also disables vNumCaisse through its CheckedChanged handler, so a
					// company journal never keeps a cash register.
					vCaisse.Checked=false;
					vCaisse.Enabled=false;
					break;
				case LienCompte.MAGASIN:
					avRechNiveaux.TableToUse = AvRechFile.table.MAGASIN;
					vLNiveau.Text = LoadResources.LoadPack.Translate("Magasin");
					vCaisse.Enabled=true;
					break;
			}
		}

		#endregion

		#region Code généré par le Concepteur de composants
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
		#region Code généré par le Concepteur de composants

		/// <summary>
		/// vJournal is bound to the codejournal column of TableSchema. The two combos list the
		/// LienCompte and JournauxCompta enums, named by type string.
		/// </summary>
		private void InitializeComponent() {
            vJournal = new LienSGBDM.UIs.SchemaTextBox();
            vLCompte = new VegaControl.VLabel();
            browseColumnHeaderMarque1 = new Browse.BrowseColumnHeader();
            browseColumnHeaderContact1 = new Browse.BrowseColumnHeader();
            vGroupMain = new VegaControl.VGroupBox();
            vNumCaisse = new VegaControl.VNumericUpDown();
            vCaisse = new VegaControl.VCheckBox();
            avNiveaux = new VegaControl.AvComboBoxEnum();
            vLCatgorie = new VegaControl.VLabel();
            avRechNiveaux = new AvTextBox.AvRechFile();
            vLNiveau = new VegaControl.VLabel();
            avType = new VegaControl.AvComboBoxEnum();
            vLType = new VegaControl.VLabel();
            vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vJournal
            // 
            this.vJournal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vJournal.Champs = "codejournal";
            this.vJournal.FileSchema = this.TableSchema;
            this.vJournal.ForceColor = false;
            this.vJournal.Location = new System.Drawing.Point(84, 19);
            this.vJournal.Name = "vJournal";
            this.vJournal.Size = new System.Drawing.Size(241, 20);
            this.vJournal.SupportTransparency = false;
            this.vJournal.TabIndex = 1;
            this.vJournal.TextInterieur = "";
            this.vJournal.TextChanged += new System.EventHandler(this.vJournal_TextChanged);
            // 
            // vLCompte
            // 
            this.vLCompte.BackColor = System.Drawing.SystemColors.Control;
            this.vLCompte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLCompte.Location = new System.Drawing.Point(6, 19);
            this.vLCompte.Name = "vLCompte";
            this.vLCompte.Size = new System.Drawing.Size(72, 20);
            this.vLCompte.TabIndex = 0;
            this.vLCompte.Text = "&Journal";
            this.vLCompte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // browseColumnHeaderMarque1
            // 
            this.browseColumnHeaderMarque1.AutoGt = true;
            this.browseColumnHeaderMarque1.ChampSQL = "nom";
            this.browseColumnHeaderMarque1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.browseColumnHeaderMarque1.ColForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderMarque1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeaderMarque1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderMarque1.IconPackImg = null;
            this.browseColumnHeaderMarque1.ImageIndex = 1;
            this.browseColumnHeaderMarque1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderMarque1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeaderMarque1.Width = 140;
            // 
            // browseColumnHeaderContact1
            // 
            this.browseColumnHeaderContact1.AutoGt = true;
            this.browseColumnHeaderContact1.ChampSQL = "nom";
            this.browseColumnHeaderContact1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.browseColumnHeaderContact1.ColForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderContact1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeaderContact1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeaderContact1.IconPackImg = null;
            this.browseColumnHeaderContact1.ImageIndex = 1;
            this.browseColumnHeaderContact1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeaderContact1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeaderContact1.Width = 140;
            // 
            // vGroupMain
            // 
            this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vNumCaisse);
            this.vGroupMain.Controls.Add(this.vCaisse);
            this.vGroupMain.Controls.Add(this.avNiveaux);
            this.vGroupMain.Controls.Add(this.vLCatgorie);
            this.vGroupMain.Controls.Add(this.avRechNiveaux);
            this.vGroupMain.Controls.Add(this.vLNiveau);
            this.vGroupMain.Controls.Add(this.avType);
            this.vGroupMain.Controls.Add(this.vLType);
            this.vGroupMain.Controls.Add(this.vJournal);
            this.vGroupMain.Controls.Add(this.vLCompte);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(331, 193);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Journal de comptabilité";
            // 
            // vNumCaisse
            // 
            this.vNumCaisse.BackColor = System.Drawing.SystemColors.Window;
            this.vNumCaisse.Enabled = false;
            this.vNumCaisse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumCaisse.Location = new System.Drawing.Point(84, 126);
            this.vNumCaisse.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.vNumCaisse.Name = "vNumCaisse";
            this.vNumCaisse.Size = new System.Drawing.Size(241, 21);
            this.vNumCaisse.TabIndex = 9;
            // 
            // vCaisse
            // 
            this.vCaisse.BackColor = System.Drawing.SystemColors.Control;
            this.vCaisse.Enabled = false;
            this.vCaisse.ImageFromIconPack = null;
            this.vCaisse.Location = new System.Drawing.Point(9, 126);
            this.vCaisse.Name = "vCaisse";
            this.vCaisse.Size = new System.Drawing.Size(69, 21);
            this.vCaisse.TabIndex = 8;
            this.vCaisse.Text = "&Caisse";
            this.vCaisse.UseVisualStyleBackColor = true;
            this.vCaisse.CheckedChanged += new System.EventHandler(this.vCaisse_CheckedChanged);
            // 
            // avNiveaux
            // 
            this.avNiveaux.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.avNiveaux.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.avNiveaux.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.avNiveaux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.avNiveaux.DropDownWidth = 81;
            this.avNiveaux.Enumeration = "RepCommon.LienCompte, RepCommon";
            this.avNiveaux.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.avNiveaux.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.avNiveaux.FormattingEnabled = true;
            this.avNiveaux.Location = new System.Drawing.Point(84, 72);
            this.avNiveaux.Name = "avNiveaux";
            this.avNiveaux.Size = new System.Drawing.Size(241, 21);
            this.avNiveaux.TabIndex = 7;
            this.avNiveaux.SelectedIndexChanged += new System.EventHandler(this.avNiveaux_SelectedIndexChanged);
            // 
            // vLCatgorie
            // 
            this.vLCatgorie.BackColor = System.Drawing.SystemColors.Control;
            this.vLCatgorie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLCatgorie.Location = new System.Drawing.Point(6, 73);
            this.vLCatgorie.Name = "vLCatgorie";
            this.vLCatgorie.Size = new System.Drawing.Size(72, 20);
            this.vLCatgorie.TabIndex = 6;
            this.vLCatgorie.Text = "&Niveaux";
            this.vLCatgorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // avRechNiveaux
            // 
            this.avRechNiveaux.BackColor = System.Drawing.SystemColors.Control;
            this.avRechNiveaux.FormSize = new System.Drawing.Size(0, 0);
            this.avRechNiveaux.IgnoreRef = "";
            this.avRechNiveaux.Location = new System.Drawing.Point(84, 99);
            this.avRechNiveaux.Name = "avRechNiveaux";
            this.avRechNiveaux.Size = new System.Drawing.Size(241, 21);
            this.avRechNiveaux.TabIndex = 5;
            this.avRechNiveaux.TableToUse = AvTextBox.AvRechFile.table.SOCIETE;
            // 
            // vLNiveau
            // 
            this.vLNiveau.BackColor = System.Drawing.SystemColors.Control;
            this.vLNiveau.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLNiveau.Location = new System.Drawing.Point(6, 99);
            this.vLNiveau.Name = "vLNiveau";
            this.vLNiveau.Size = new System.Drawing.Size(72, 20);
            this.vLNiveau.TabIndex = 4;
            this.vLNiveau.Text = "&Societe";
            this.vLNiveau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // avType
            // 
            this.avType.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.avType.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.avType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.avType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.avType.DropDownWidth = 125;
            this.avType.Enumeration = "RepCommon.JournauxCompta, RepCommon";
            this.avType.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.avType.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.avType.FormattingEnabled = true;
            this.avType.Location = new System.Drawing.Point(84, 45);
            this.avType.Name = "avType";
            this.avType.Size = new System.Drawing.Size(241, 21);
            this.avType.TabIndex = 3;
            // 
            // vLType
            // 
            this.vLType.BackColor = System.Drawing.SystemColors.Control;
            this.vLType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLType.Location = new System.Drawing.Point(6, 46);
            this.vLType.Name = "vLType";
            this.vLType.Size = new System.Drawing.Size(72, 20);
            this.vLType.TabIndex = 2;
            this.vLType.Text = "&Type";
            this.vLType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParamJournalModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vGroupMain);
            this.MinimumSize = new System.Drawing.Size(332, 194);
            this.Name = "ParamJournalModif";
            this.Size = new System.Drawing.Size(332, 194);
            vGroupMain.ResumeLayout(false);
            vGroupMain.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

		#endregion

		private void vCaisse_CheckedChanged(object sender, System.EventArgs e) {
			// The cash-register number can be edited only while the box is checked.
			vNumCaisse.Enabled = vCaisse.Checked;
		}

		private void vJournal_TextChanged(object sender, EventArgs e)
		{
			// Each keystroke pushes the code into the business object, so _MetierCptJournal must
			// already be set when the text changes.
			_MetierCptJournal.SetCptJournalCodeJournal(vJournal.Text);
		}
	}
}
