/*
 * Edits one row of the "bon" table. The base RecordMetier obtains the MetierBon from
 * ModificationMetier (existing row) or CreationMetier (new row) and keeps it in _MetierBon.
 * DataLoaded then copies its values into the controls, CheckData validates them, and PrepareData
 * writes them back, so the loading or creation call has to come first. Event handlers keep the
 * controls consistent: the percentage radio swaps s100 and vMontant, which share one slot, and the
 * type combo enables the activation threshold only for btAchat.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LoadResources;
using VegaControl;
using RepMetier;
using RepGestionSQL;
using TemplateRecord;
using TemplateObjet;
using RepGestionBase;
using LienSGBDM;
using RepCommon;
using AvTextBox;
using AvControl;
using logger;
using AvForm;

using piu_GestionStock.Metier.Vente;

namespace GestionVte.Bons
{
	/// <summary>
	/// Permet de modifier un bon.<para />
	/// A créer en mode library, puisque c'est un contrôle.
	/// </summary>
	internal sealed class ModifBons : RecordMetier
	{
		#region Méthodes de la classe de base

		/// <summary>
		/// Donne le nom de la table en base
		/// </summary>
		/// <returns>Nom de la table en base</returns>
		protected override String GetSQLTableName()
		{
			return "bon";
		}

		/// <summary>
		/// Donne le titre à donner à la forme de mise à jour lors de la création d'une fiche
		/// </summary>
		/// <returns>Titre à donner à la forme</returns>
		protected override String GetTitleOnCreate()
		{
			return LoadPack.Translate("Création d'un bon");
		}

		/// <summary>
		/// Donne le titre à donner à la forme de mise à jour dans le cas d'une mise à jour
		/// </summary>
		/// <returns>Titre à donner à la forme</returns>
		protected override String GetTitleOnUpdate()
		{
			return LoadPack.Translate("Mise à jour d'un bon");
		}

		/// <summary>
		/// Business object shared by the load, check and prepare overrides; it stays null until
		/// ModificationMetier or CreationMetier has run.
		/// </summary>
		MetierBon _MetierBon;

		/// <summary>
		/// Donne le métier à mettre à jour
		/// </summary>
		/// <param name="LoadingTraitment">Traitement SQL associé</param>
		/// <returns>Métier associé</returns>
		protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// Loads the existing bon whose key is _Reference converted to a string, through a
			// front-end context wrapped around the loading SQL reader.
			_MetierBon = MetierBon.LoadFromBon(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
			return _MetierBon;
		}

		/// <summary>
		/// Donne le métier à créer
		/// </summary>
		/// <returns>Métier que l'on vient juste de créer</returns>
		protected override RepMetier.CMetier CreationMetier()
		{
			_MetierBon = new MetierBon();
			return _MetierBon;
		}

		/// <summary>
		/// Evènement lorsque la donnée a été chargée depuis le métier
		/// </summary>
		/// <param name="LoadedData">La donnée chargée</param>
		protected override void DataLoaded(Object LoadedData)
		{
			// Setting Checked fires vRPourcentage_CheckedChanged, which shows either s100 or
			// vMontant; the value is then written only to the control that matches the mode.
			vRPourcentage.Checked = _MetierBon.IsPourcentage();
			if (_MetierBon.IsPourcentage())
			{
				s100.Value = _MetierBon.GetBonP100().Value;
			}
			else
			{
				vMontant.Value = _MetierBon.GetBonMontant();
			}

			// Selecting the type fires vtypeBon_SelectedIndexChanged, which resets vSeuil to 0 for
			// non-purchase types; vSeuil is filled afterwards so the loaded threshold is not lost.
			vtypeBon.SelectedItem = _MetierBon.GetBonTypeBon();
			vlibelle.Text = _MetierBon.GetBonLibelle();
			// A null validity date leaves the date control unused rather than showing a
			// placeholder date.
			if (_MetierBon.GetBonDateValidite() == null)
			{
				vDate.IsUsed = false;
			}
			else
			{
				vDate.IsUsed = true;
				vDate.Date = _MetierBon.GetBonDateValidite().Value;
			}

			if (_MetierBon.GetBonNoMembre() == null)
			{
				vCheckClient.Checked = false;
			}
			else
			{
				vCheckClient.Checked = true;
				// Checking vCheckClient above already enabled vClient through
				// vCheckClient_CheckedChanged.
				vClient.NextGenChoix = _MetierBon.GetBonNoMembre();
			}

			vPluscher.Checked = _MetierBon.GetBonPlusCher();
			vSeuil.Value = _MetierBon.GetSeuil();
		}

        /// <summary>
        /// Evènement lorsque l'on vérifie les données, pour contrôler que tout est OK (le champs obligatoires sont renseignés, et le reste)
        /// </summary>
        /// <returns>false si les données de la fenêtre ne sont pas valides, true dans le cas contraire</returns>
        protected override bool CheckData()
		{
			// A linked client must exist before business validation runs; an unknown client stops
			// the check at once.
			if (vCheckClient.Checked && !vClient.CheckMustExist(true))
				return false;
            ContexteFrontEnd contexte = new ContexteFrontEnd(new ProgressTraitment());
            // The callback runs for each error the business check reports: code 3 flags the amount
            // control and code 5 the label control, and any other code gets no hot spot.
            return _MetierBon.CheckData(contexte, delegate (object sender, CMetier.CheckDataEventArgs e)
            {
                switch (e.Erreur)
                {
                    case 3:
                        {
                            VCtrlHotSpot hotSpot = new VCtrlHotSpot(vMontant, 150994945);
                            break;
                        }
                    case 5:
                        {
                            VCtrlHotSpot hotSpot = new VCtrlHotSpot(vlibelle, 150994945);
                            break;
                        }
                }
            });
		}

		/// <summary>
		/// Prépare les données depuis la fenêtre pour affectation dans le métier
		/// </summary>
		protected override void PrepareData()
		{
			// The base preparation runs before the bon-specific fields are copied.
			base.PrepareData();
			_MetierBon.SetBonLibelle(vlibelle.Text);
			_MetierBon.SetBonDateValidite(vDate.Date);
			ContexteFrontEnd contexte = new ContexteFrontEnd(new ProgressTraitment());
			_MetierBon.SetBonTypeBon(contexte, (TType_Bon)vtypeBon.SelectedItem);
			// The emission date is stamped only on creation, so updates keep the original date.
			if (IsInCreation)
				_MetierBon.SetBonDateEmis(contexte, DateTime.Now);

			// When the date control is unused, the validity date is stored as null whatever date
			// the control still holds.
			if (vDate.IsUsed)
			{
				_MetierBon.SetBonDateValidite(vDate.Date);
			}
			else
			{
				_MetierBon.SetBonDateValidite(null);
			}

			// Unchecking the client box detaches the bon from any member.
			if (vCheckClient.Checked)
			{
				_MetierBon.SetBonNoMembre(vClient.NextGenChoix);
			}
			else
			{
				_MetierBon.SetBonNoMembre(null);
			}

			_MetierBon.SetBonPlusCher(vPluscher.Checked);
			_MetierBon.SetSeuil(vSeuil.Value);
		}

		#endregion //Méthodes de la classe de base

		/// <summary>
		/// Crée la classe
		/// </summary>
		public ModifBons()
			:base()
		{
			//
			//Designer
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// vClient's enabled state always follows the checkbox, so a client can be picked only when
		/// the link is requested.
		/// </summary>
		private void vCheckClient_CheckedChanged(object sender, EventArgs e)
		{
			if (vCheckClient.Checked)
				vClient.Enabled = true;
			else
				vClient.Enabled = false;
		}

		#region Member Data

		/// <summary>
		/// Conteneur des composants du designer
		/// </summary>
		private IContainer components;

		#endregion //Member Data
		
		#region Designer
		
		private VGroupBox vGroupBox1;
		private VLabel vLabel2;
		private LienSGBDM.UIs.SchemaNumericUpDown vMontant;
		private VLabel vLabel3;
		private VegaControl.AvComboBoxEnum vtypeBon;
		private LienSGBDM.UIs.SchemaTextBox vlibelle;
		private VLabel vLabel4;
		private VLabel vLabel5;
		private AvDateNull vDate;
		private VCheckBox vCheckClient;
		private AvRechFile vClient;
		private VLabel vLabel6;
		private VRadioButton vRPourcentage;
		private VRadioButton vRMontant;
		private VNumericUpDown s100;
		private VCheckBox vPluscher;
		private VNumericUpDown vSeuil;
		private VLabel vLabel8;

		/// <summary>
		/// Libère les ressources utilisées
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être libérées</param>
		protected override void Dispose(bool disposing)
		{
			// components may be null when the designer created no container-owned components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initialise les contrôles de la fenêtre
		/// </summary>
		private void InitializeComponent()
		{
			this.vGroupBox1 = new VegaControl.VGroupBox();
			this.vSeuil = new VegaControl.VNumericUpDown();
			this.vLabel8 = new VegaControl.VLabel();
			this.vPluscher = new VegaControl.VCheckBox();
			this.vRPourcentage = new VegaControl.VRadioButton();
			this.vRMontant = new VegaControl.VRadioButton();
			this.vCheckClient = new VegaControl.VCheckBox();
			this.vClient = new AvTextBox.AvRechFile();
			this.vLabel6 = new VegaControl.VLabel();
			this.vDate = new AvForm.AvDateNull();
			this.vLabel5 = new VegaControl.VLabel();
			this.vLabel4 = new VegaControl.VLabel();
			this.vlibelle = new LienSGBDM.UIs.SchemaTextBox();
			this.vtypeBon = new VegaControl.AvComboBoxEnum();
			this.vLabel3 = new VegaControl.VLabel();
			this.vMontant = new LienSGBDM.UIs.SchemaNumericUpDown();
			this.vLabel2 = new VegaControl.VLabel();
			this.s100 = new VegaControl.VNumericUpDown();
			this.vGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupBox1
			// 
			this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBox1.Controls.Add(this.vSeuil);
			this.vGroupBox1.Controls.Add(this.vLabel8);
			this.vGroupBox1.Controls.Add(this.vPluscher);
			this.vGroupBox1.Controls.Add(this.vRPourcentage);
			this.vGroupBox1.Controls.Add(this.vRMontant);
			this.vGroupBox1.Controls.Add(this.vCheckClient);
			this.vGroupBox1.Controls.Add(this.vClient);
			this.vGroupBox1.Controls.Add(this.vLabel6);
			this.vGroupBox1.Controls.Add(this.vDate);
			this.vGroupBox1.Controls.Add(this.vLabel5);
			this.vGroupBox1.Controls.Add(this.vLabel4);
			this.vGroupBox1.Controls.Add(this.vlibelle);
			this.vGroupBox1.Controls.Add(this.vtypeBon);
			this.vGroupBox1.Controls.Add(this.vLabel3);
			this.vGroupBox1.Controls.Add(this.vMontant);
			this.vGroupBox1.Controls.Add(this.vLabel2);
			this.vGroupBox1.Controls.Add(this.s100);
			this.vGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.vGroupBox1.Name = "vGroupBox1";
			this.vGroupBox1.Size = new System.Drawing.Size(324, 266);
			this.vGroupBox1.TabIndex = 0;
			this.vGroupBox1.TabStop = false;
			this.vGroupBox1.Text = "Bon";
			// 
			// vSeuil
			// 
			this.vSeuil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vSeuil.BackColor = System.Drawing.SystemColors.Window;
			this.vSeuil.DecimalPlaces = 2;
			this.vSeuil.Enabled = false;
			this.vSeuil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vSeuil.Location = new System.Drawing.Point(148, 225);
			this.vSeuil.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.vSeuil.Name = "vSeuil";
			this.vSeuil.Size = new System.Drawing.Size(170, 21);
			this.vSeuil.TabIndex = 16;
			this.vToolTip.SetToolTip(this.vSeuil, "Seuil d\'activation");
			// 
			// vLabel8
			// 
			this.vLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel8.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel8.Location = new System.Drawing.Point(3, 225);
			this.vLabel8.Name = "vLabel8";
			this.vLabel8.Size = new System.Drawing.Size(125, 21);
			this.vLabel8.TabIndex = 15;
			this.vLabel8.Text = "&Seuil d\'activation";
			this.vLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vPluscher
			// 
			this.vPluscher.AutoSize = true;
			this.vPluscher.BackColor = System.Drawing.SystemColors.Control;
			this.vPluscher.Enabled = false;
			this.vPluscher.ImageFromIconPack = null;
			this.vPluscher.Location = new System.Drawing.Point(148, 42);
			this.vPluscher.Name = "vPluscher";
			this.vPluscher.Size = new System.Drawing.Size(150, 17);
			this.vPluscher.TabIndex = 2;
			this.vPluscher.Text = "Seulement sur le plus cher";
			this.vPluscher.UseVisualStyleBackColor = true;
			// 
			// vRPourcentage
			// 
			this.vRPourcentage.Enabled = false;
			this.vRPourcentage.Location = new System.Drawing.Point(148, 19);
			this.vRPourcentage.Name = "vRPourcentage";
			this.vRPourcentage.Size = new System.Drawing.Size(156, 17);
			this.vRPourcentage.TabIndex = 1;
			this.vRPourcentage.Text = "En pourcentage";
			this.vRPourcentage.UseVisualStyleBackColor = true;
			this.vRPourcentage.CheckedChanged += new System.EventHandler(this.vRPourcentage_CheckedChanged);
			// 
			// vRMontant
			// 
			this.vRMontant.AutoSize = true;
			this.vRMontant.Checked = true;
			this.vRMontant.Enabled = false;
			this.vRMontant.Location = new System.Drawing.Point(9, 19);
			this.vRMontant.Name = "vRMontant";
			this.vRMontant.Size = new System.Drawing.Size(79, 17);
			this.vRMontant.TabIndex = 0;
			this.vRMontant.TabStop = true;
			this.vRMontant.Text = "En montant";
			this.vRMontant.UseVisualStyleBackColor = true;
			// 
			// vCheckClient
			// 
			this.vCheckClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vCheckClient.AutoSize = true;
			this.vCheckClient.BackColor = System.Drawing.SystemColors.Control;
			this.vCheckClient.Enabled = false;
			this.vCheckClient.ImageFromIconPack = null;
			this.vCheckClient.Location = new System.Drawing.Point(148, 193);
			this.vCheckClient.Name = "vCheckClient";
			this.vCheckClient.Size = new System.Drawing.Size(15, 14);
			this.vCheckClient.TabIndex = 13;
			this.vCheckClient.UseVisualStyleBackColor = true;
			this.vCheckClient.CheckedChanged += new System.EventHandler(this.vCheckClient_CheckedChanged);
			// 
			// vClient
			// 
			this.vClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vClient.BackColor = System.Drawing.SystemColors.Control;
			this.vClient.Enabled = false;
			this.vClient.FormSize = new System.Drawing.Size(0, 0);
			this.vClient.IgnoreRef = "";
			this.vClient.Location = new System.Drawing.Point(172, 189);
			this.vClient.MaxLength = 32767;
			this.vClient.Name = "vClient";
			this.vClient.Size = new System.Drawing.Size(146, 23);
			this.vClient.TabIndex = 14;
			this.vClient.TableToUse = AvTextBox.AvRechFile.table.REF_TIERS;
			// 
			// vLabel6
			// 
			this.vLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel6.Location = new System.Drawing.Point(6, 189);
			this.vLabel6.Name = "vLabel6";
			this.vLabel6.Size = new System.Drawing.Size(162, 21);
			this.vLabel6.TabIndex = 12;
			this.vLabel6.Text = "&Client";
			this.vLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vDate
			// 
			this.vDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vDate.BackColor = System.Drawing.SystemColors.Control;
			this.vDate.IsUsed = false;
			this.vDate.Location = new System.Drawing.Point(148, 161);
			this.vDate.MinimumSize = new System.Drawing.Size(0, 22);
			this.vDate.Name = "vDate";
			this.vDate.Size = new System.Drawing.Size(170, 22);
			this.vDate.TabIndex = 11;
			this.vToolTip.SetToolTip(this.vDate, "Date de validité");
			// 
			// vLabel5
			// 
			this.vLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel5.Location = new System.Drawing.Point(6, 163);
			this.vLabel5.Name = "vLabel5";
			this.vLabel5.Size = new System.Drawing.Size(162, 21);
			this.vLabel5.TabIndex = 10;
			this.vLabel5.Text = "&Date de validité";
			this.vLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vLabel4
			// 
			this.vLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel4.Location = new System.Drawing.Point(6, 133);
			this.vLabel4.Name = "vLabel4";
			this.vLabel4.Size = new System.Drawing.Size(136, 20);
			this.vLabel4.TabIndex = 8;
			this.vLabel4.Text = "&Libellé";
			this.vLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vlibelle
			// 
			this.vlibelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vlibelle.Champs = "libelle";
			this.vlibelle.FileSchema = this.TableSchema;
			this.vlibelle.ForceColor = false;
			this.vlibelle.Location = new System.Drawing.Point(148, 133);
			this.vlibelle.Name = "vlibelle";
			this.vlibelle.Size = new System.Drawing.Size(170, 20);
			this.vlibelle.SupportTransparency = false;
			this.vlibelle.TabIndex = 9;
			this.vlibelle.TextInterieur = "";
			this.vToolTip.SetToolTip(this.vlibelle, "Libellé");
			// 
			// vtypeBon
			// 
			this.vtypeBon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vtypeBon.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
			this.vtypeBon.BackColor_ligne2 = System.Drawing.SystemColors.Window;
			this.vtypeBon.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.vtypeBon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vtypeBon.DropDownWidth = 118;
			this.vtypeBon.Enabled = false;
			this.vtypeBon.Enumeration = "TemplateObjet.TType_Bon, TemplateObjet";
			this.vtypeBon.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
			this.vtypeBon.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
			this.vtypeBon.FormattingEnabled = true;
			this.vtypeBon.Location = new System.Drawing.Point(148, 106);
			this.vtypeBon.Name = "vtypeBon";
			this.vtypeBon.Size = new System.Drawing.Size(170, 21);
			this.vtypeBon.TabIndex = 7;
			this.vtypeBon.Tag = "Type de bons";
			this.vtypeBon.SelectedIndexChanged += new System.EventHandler(this.vtypeBon_SelectedIndexChanged);
			// 
			// vLabel3
			// 
			this.vLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel3.Location = new System.Drawing.Point(6, 106);
			this.vLabel3.Name = "vLabel3";
			this.vLabel3.Size = new System.Drawing.Size(185, 21);
			this.vLabel3.TabIndex = 6;
			this.vLabel3.Text = "&Type de bon";
			this.vLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vMontant
			// 
			this.vMontant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vMontant.BackColor = System.Drawing.SystemColors.Window;
			this.vMontant.Champs = "montant";
			this.vMontant.Enabled = false;
			this.vMontant.FileSchema = this.TableSchema;
			this.vMontant.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vMontant.Location = new System.Drawing.Point(148, 79);
			this.vMontant.Name = "vMontant";
			this.vMontant.Size = new System.Drawing.Size(170, 21);
			this.vMontant.TabIndex = 4;
			this.vToolTip.SetToolTip(this.vMontant, "Montant des bons");
			// 
			// vLabel2
			// 
			this.vLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel2.Location = new System.Drawing.Point(6, 79);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(136, 21);
			this.vLabel2.TabIndex = 3;
			this.vLabel2.Text = "&Montant du bon";
			this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// s100
			// 
			this.s100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.s100.BackColor = System.Drawing.SystemColors.Window;
			this.s100.Enabled = false;
			this.s100.ForeColor = System.Drawing.SystemColors.WindowText;
			this.s100.Location = new System.Drawing.Point(148, 79);
			this.s100.Name = "s100";
			this.s100.Size = new System.Drawing.Size(170, 21);
			this.s100.TabIndex = 5;
			this.vToolTip.SetToolTip(this.s100, "Pourcentage de remise du bon");
			this.s100.Visible = false;
			// 
			// ModifBons
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vGroupBox1);
			this.Name = "ModifBons";
			this.Size = new System.Drawing.Size(324, 266);
			this.vGroupBox1.ResumeLayout(false);
			this.vGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion // Designer

		/// <summary>
		/// s100 and vMontant sit at the same location, so this swaps which one is visible and
		/// relabels the field; "plus cher" is allowed only in percentage mode.
		/// </summary>
		private void vRPourcentage_CheckedChanged(object sender, EventArgs e)
		{
			vPluscher.Enabled = vRPourcentage.Checked;
			if (vRPourcentage.Checked)
			{
				s100.Visible = true;
				vMontant.Visible = false;
				vLabel2.Text = LoadPack.Translate("&Pourcentage du bon");
			}
			else
			{
				s100.Visible = false;
				vMontant.Visible = true;
				vLabel2.Text = LoadPack.Translate("&Montant du bon");
			}
		}

		/// <summary>
		/// Example: with "En montant" checked, choosing btAchat enables vSeuil but leaves vPluscher
		/// disabled, while any other type disables both and sets vSeuil to 0.
		/// </summary>
		private void vtypeBon_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((TType_Bon)vtypeBon.SelectedItem != TType_Bon.btAchat)
			{
				vPluscher.Enabled = false;
				vSeuil.Enabled = false;
				vSeuil.Value = 0;
			}
			else
			{
				vPluscher.Enabled = vRPourcentage.Checked;
				vSeuil.Enabled = true;
			}
		}
	}
}
