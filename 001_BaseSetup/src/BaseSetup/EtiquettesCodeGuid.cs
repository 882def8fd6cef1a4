/*
 * Lets the user pick a label type, narrow the data with filters, and preview the resulting label
 * sheets. The OK handler runs a progress treatment in two delegates that share the sheets list.
 * The processing delegate finds the chosen label format, loads it and builds the sheet from the
 * filters set in filtersControl1. The completion delegate applies the line and column skips and
 * opens the preview. The Load handler must have set the filters' base view before the user can
 * filter.
 */
using ExtractionWindow;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LienSGBDM;
using LienSGBDM.Impressions;
using System.Drawing.Printing;
using System.Drawing;
using EditionsSpec.Etiquettes;
using Parametre;
using RepGestionSQL;
using LoadResources;

namespace BaseSetup
{
    /// <summary>
    /// Fenêtre d'édition des étiquettes de référence
    /// </summary>
	sealed internal class EtiquettesCodeGuid : AvForm.VForm
	{
		#region Variables

		/// <summary>
		/// Fills the {0} slot of each sheet name, next to the format's label; it starts empty.
		/// </summary>
		string _SoldeTitle = "";

		#endregion

		#region Constructeur / Destructeur

		/// <summary>
		/// Constructeur
		/// </summary>
		public EtiquettesCodeGuid()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		#endregion

		#region Méthodes liées aux événements des composants

		/// <summary>
		/// On ferme ce formulaire
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void vButtonTemplateCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Valide les informations rentrées par l'utilisateur, crée les planches et en affiche l'aperçu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void vButtonTemplateOK_Click(object sender, EventArgs e)
		{
			// The typed code must exist before the choice is read. With no label type chosen,
			// NextGenChoix has no value and the click does nothing.
			avRechFile1.CheckMustExist(true);
			long? no_et = avRechFile1.NextGenChoix;
			if (!no_et.HasValue) { return; }
			List<PlancheEtiquettes> planches = new List<PlancheEtiquettes>();
			// The sheets list is filled by the processing delegate and read only by the completion
			// delegate, so each run starts with a fresh list.
			DesignProgress.Traitment trmt = new DesignProgress.Traitment(LoadPack.Translate("Chargement des données du plan"));
			trmt.Stats.AddStep(new TemplateObjet.ProgressStep(LoadPack.Translate("Interrogation serveur"), LoadPack.Translate("Chargement des données du plan, des étiquettes, et préparation du design des étiquettes"), true));
			trmt.TraitmentProc += delegate (DesignProgress.Traitment Source, TemplateObjet.ProgressStats Stats)
			{
				LienSGBDM.ContexteFrontEnd c = new ContexteFrontEnd(Source);
				#region Chargement des données

				// The WHERE fixes No_Etiquette to the chosen number, so DISTINCT returns at most
				// one row. For example, choosing 5 yields at most the single value "5", so at most
				// one sheet is built.
				string query = string.Format("SELECT DISTINCT No_Etiquette FROM etiquette WHERE No_Etiquette = {0}", no_et.Value);
				ExtractionWindow.FrontEndFilterComponent fEFilter = new ExtractionWindow.FrontEndFilterComponent();
				fEFilter.FilterQuery(query);
				// A separate filter component gets this query and the user's XML filter so that
				// its SQLFilter translates the on-screen filters. An empty SQLFilter leaves the
				// query unchanged.
				fEFilter.XMLFilter = this.frontEndFilterComponent1.XMLFilter;
				if (fEFilter.SQLFilter != "")
				{
					query += " AND (" + fEFilter.SQLFilter + ")";
				}

				List<string> etq = new List<string>();
				RepGestionSQL.SQLDirectReader reader = new SQLDirectReader(SGBDM.ListeConnexions, query);
				reader.DatasTraitment += delegate (RepGestionSQL.SQLDirectReader Reader, RepGestionSQL.SQLReaderResult SqlDataResult)
				{
					while (SqlDataResult.DataReader.Read())
					{
						// Checked on each row so that a cancel from the progress window stops the
						// reading.
						Reader.CancelCheck();
						etq.Add(Convert.ToString(SqlDataResult.DataReader.GetValue(0)));
					}
				};
				reader.Execute(Source);

				Dictionary<string, VReport.Etiquette.Etiquettes> etqs = new Dictionary<string, VReport.Etiquette.Etiquettes>();
				foreach (string s in etq)
				{
					EditionsSpec.Etiquettes.ConfigurationPlanche plan_travail = new ConfigurationPlanche();
					// Formats are cached by number, so a number seen twice is loaded only once.
					if (!etqs.ContainsKey(s))
					{
						etqs.Add(s, EditionsSpec.Etiquettes.PlancheEtiquettes.LoadEtiquetteFormat(Source, SGBDM.ListeConnexions, s, false));
					}

					// The sheet is built from the format's Normal layout and the form's XML
					// filter.
					plan_travail.ConstructPlancheCodeGuid(Source, Parametre.CurrentUser.Params, SGBDM.ListeConnexions, etqs[s].Normal, null, this.frontEndFilterComponent1.XMLFilter, null);

					EditionsSpec.Etiquettes.PlancheEtiquettes planche = new PlancheEtiquettes(c, plan_travail);

					planche.SetName(LoadPack.StringFormat("Planche d'étiquettes {1} «{0}»", _SoldeTitle, etqs[s].Libelle));
					planches.Add(planche);

				}

				

				#endregion
			};

			trmt.TraitmentComplete += delegate (DesignProgress.Traitment Source, Exception Error, ref bool ExceptionHandled)
			{
				// The preview opens only when processing raised no error. The skip counts are read
				// at completion, so they are the values shown when the work ends, and every sheet
				// gets the same offsets.
				if (Error == null)
				{
					
						List<VReport.VReport> list_planches = new List<VReport.VReport>();
						foreach (PlancheEtiquettes planche in planches)
						{
							planche.ConfigurationTravail.DecalageLine = vNumericUpDownLig.ValueInt;
							planche.ConfigurationTravail.DecalageColumn = vNumericUpDownCol.ValueInt;
							list_planches.Add(planche);
						}
						VReporter.BuildAndPreview(this, list_planches, LoadPack.CurrentCulture);
				}
			};
			trmt.BeginExecute(this);
		}

		/// <summary>
		/// Chargement de l'affichage
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EtiquettesZone_Load(object sender, EventArgs e)
		{
			// Sets the view the user's filters apply to. Both the filter control and the OK
			// handler's XMLFilter build on it.
			this.frontEndFilterComponent1.FilterQuery("FROM _view_code_guid");
		}
		#endregion

		#region Méthodes publiques

		#endregion

		#region Méthodes privées

		#endregion

		#region Evenements

		#endregion

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtiquettesCodeGuid));
			this.vGroupBox1 = new VegaControl.VGroupBox();
			this.vLabel1 = new VegaControl.VLabel();
			this.avRechFile1 = new AvTextBox.AvRechFile();
			this.vLabel4 = new VegaControl.VLabel();
			this.vNumericUpDownCol = new VegaControl.VNumericUpDown();
			this.vLabel3 = new VegaControl.VLabel();
			this.vNumericUpDownLig = new VegaControl.VNumericUpDown();
			this.vLabel2 = new VegaControl.VLabel();
			this.vGroupBox2 = new VegaControl.VGroupBox();
			this.label1 = new VegaControl.VLabel();
			this.filtersControl1 = new ExtractionWindow.FiltersControl();
			this.frontEndFilterComponent1 = new ExtractionWindow.FrontEndFilterComponent(this.components);
			this.vButtonTemplateOK = new VegaControl.Templates.VButtonTemplate();
			this.vButtonTemplateCancel = new VegaControl.Templates.VButtonTemplate();
			this.vGroupBox1.SuspendLayout();
			this.vGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupBox1
			// 
			this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBox1.Controls.Add(this.vLabel1);
			this.vGroupBox1.Controls.Add(this.avRechFile1);
			this.vGroupBox1.Controls.Add(this.vLabel4);
			this.vGroupBox1.Controls.Add(this.vNumericUpDownCol);
			this.vGroupBox1.Controls.Add(this.vLabel3);
			this.vGroupBox1.Controls.Add(this.vNumericUpDownLig);
			this.vGroupBox1.Controls.Add(this.vLabel2);
			this.vGroupBox1.Location = new System.Drawing.Point(12, 12);
			this.vGroupBox1.Name = "vGroupBox1";
			this.vGroupBox1.Size = new System.Drawing.Size(266, 143);
			this.vGroupBox1.TabIndex = 0;
			this.vGroupBox1.TabStop = false;
			this.vGroupBox1.Text = "Informations && Options";
			this.vToolTip.SetToolTip(this.vGroupBox1, "");
			
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel1.Location = new System.Drawing.Point(7, 97);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(90, 20);
			this.vLabel1.TabIndex = 5;
			this.vLabel1.Text = "Type d\'étiquette ";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vToolTip.SetToolTip(this.vLabel1, "");
			//
			// avRechFile1
			//
			this.avRechFile1.BackColor = System.Drawing.SystemColors.Control;
			this.avRechFile1.FormSize = new System.Drawing.Size(0, 0);
			this.avRechFile1.IgnoreRef = "";
			this.avRechFile1.Location = new System.Drawing.Point(139, 94);
			this.avRechFile1.MaxLength = 32767;
			this.avRechFile1.Name = "avRechFile1";
			this.avRechFile1.Size = new System.Drawing.Size(121, 23);
			this.avRechFile1.TabIndex = 6;
			this.avRechFile1.TableToUse = AvTextBox.AvRechFile.table.et_typetypeetiquettes;
			this.vToolTip.SetToolTip(this.avRechFile1, "");
			// 
			// vLabel4
			// 
			this.vLabel4.AutoSize = true;
			this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel4.Location = new System.Drawing.Point(6, 18);
			this.vLabel4.Name = "vLabel4";
			this.vLabel4.Size = new System.Drawing.Size(128, 13);
			this.vLabel4.TabIndex = 0;
			this.vLabel4.Text = "Décalage des étiquettes :";
			this.vToolTip.SetToolTip(this.vLabel4, "");
			// 
			// vNumericUpDownCol
			// 
			this.vNumericUpDownCol.BackColor = System.Drawing.SystemColors.Window;
			this.vNumericUpDownCol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vNumericUpDownCol.Location = new System.Drawing.Point(139, 67);
			this.vNumericUpDownCol.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.vNumericUpDownCol.Name = "vNumericUpDownCol";
			this.vNumericUpDownCol.Size = new System.Drawing.Size(39, 21);
			this.vNumericUpDownCol.TabIndex = 4;
			this.vToolTip.SetToolTip(this.vNumericUpDownCol, "");
			// 
			// vLabel3
			// 
			this.vLabel3.AutoSize = true;
			this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel3.Location = new System.Drawing.Point(23, 69);
			this.vLabel3.Name = "vLabel3";
			this.vLabel3.Size = new System.Drawing.Size(90, 13);
			this.vLabel3.TabIndex = 3;
			this.vLabel3.Text = "Sauter colonnes :";
			this.vToolTip.SetToolTip(this.vLabel3, "");
			// 
			// vNumericUpDownLig
			// 
			this.vNumericUpDownLig.BackColor = System.Drawing.SystemColors.Window;
			this.vNumericUpDownLig.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vNumericUpDownLig.Location = new System.Drawing.Point(139, 40);
			this.vNumericUpDownLig.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.vNumericUpDownLig.Name = "vNumericUpDownLig";
			this.vNumericUpDownLig.Size = new System.Drawing.Size(39, 21);
			this.vNumericUpDownLig.TabIndex = 2;
			this.vToolTip.SetToolTip(this.vNumericUpDownLig, "");
			// 
			// vLabel2
			// 
			this.vLabel2.AutoSize = true;
			this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel2.Location = new System.Drawing.Point(23, 44);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(74, 13);
			this.vLabel2.TabIndex = 1;
			this.vLabel2.Text = "Sauter lignes :";
			this.vToolTip.SetToolTip(this.vLabel2, "");
			// 
			// vGroupBox2
			// 
			this.vGroupBox2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBox2.Controls.Add(this.label1);
			this.vGroupBox2.Controls.Add(this.filtersControl1);
			this.vGroupBox2.Location = new System.Drawing.Point(284, 12);
			this.vGroupBox2.Name = "vGroupBox2";
			this.vGroupBox2.Size = new System.Drawing.Size(546, 508);
			this.vGroupBox2.TabIndex = 1;
			this.vGroupBox2.TabStop = false;
			this.vGroupBox2.Text = "Filtres d\'édition des étiquettes";
			this.vToolTip.SetToolTip(this.vGroupBox2, "");
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.label1.BackColor = System.Drawing.SystemColors.Control;
			this.label1.Location = new System.Drawing.Point(6, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(534, 39);
			this.label1.TabIndex = 0;
			this.label1.Text = resources.GetString("label1.Text");
			this.vToolTip.SetToolTip(this.label1, "");
			// 
			// filtersControl1
			// 
			this.filtersControl1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.filtersControl1.BackColor = System.Drawing.SystemColors.Control;
			this.filtersControl1.ExtractComponent = this.frontEndFilterComponent1;
			this.filtersControl1.Location = new System.Drawing.Point(6, 65);
			this.filtersControl1.MinimumSize = new System.Drawing.Size(507, 205);
			this.filtersControl1.Name = "filtersControl1";
			this.filtersControl1.Size = new System.Drawing.Size(534, 437);
			this.filtersControl1.TabIndex = 1;
			this.vToolTip.SetToolTip(this.filtersControl1, "");
			// 
			// frontEndFilterComponent1
			// 
			this.frontEndFilterComponent1.IncludeQuarantineDatas = Filters.Extractor.Filters.QuarantineState.QuarantineExcluded;
			this.frontEndFilterComponent1.Name_OwnedFilter = "";
			this.frontEndFilterComponent1.No_OwnedFilter = "";
			this.frontEndFilterComponent1.XMLFilter = "";
			// 
			// vButtonTemplateOK
			// 
			this.vButtonTemplateOK.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Valider;
			this.vButtonTemplateOK.Location = new System.Drawing.Point(674, 526);
			this.vButtonTemplateOK.Name = "vButtonTemplateOK";
			this.vButtonTemplateOK.TabIndex = 2;
			this.vToolTip.SetToolTip(this.vButtonTemplateOK, "Valide les modifications et ferme la fenêtre");
			this.vButtonTemplateOK.UseVisualStyleBackColor = true;
			this.vButtonTemplateOK.Click += new System.EventHandler(this.vButtonTemplateOK_Click);
			// 
			// vButtonTemplateCancel
			// 
			this.vButtonTemplateCancel.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Annuler;
			this.vButtonTemplateCancel.Location = new System.Drawing.Point(755, 526);
			this.vButtonTemplateCancel.Name = "vButtonTemplateCancel";
			this.vButtonTemplateCancel.TabIndex = 3;
			this.vToolTip.SetToolTip(this.vButtonTemplateCancel, "Annule la modification des données et revient aux valeurs précédentes");
			this.vButtonTemplateCancel.UseVisualStyleBackColor = true;
			this.vButtonTemplateCancel.Click += new System.EventHandler(this.vButtonTemplateCancel_Click);
			// 
			// EtiquettesCodeGuid
			// 
			this.AcceptButton = this.vButtonTemplateOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.vButtonTemplateCancel;
			this.ClientSize = new System.Drawing.Size(842, 561);
			this.Controls.Add(this.vButtonTemplateCancel);
			this.Controls.Add(this.vButtonTemplateOK);
			this.Controls.Add(this.vGroupBox2);
			this.Controls.Add(this.vGroupBox1);
			this.MinimumSize = new System.Drawing.Size(611, 600);
			this.Name = "EtiquettesCodeGuid";
			this.Text = "Edition des étiquettes de réference";
			this.vToolTip.SetToolTip(this, "");
			this.Load += new System.EventHandler(this.EtiquettesZone_Load);
			this.vGroupBox1.ResumeLayout(false);
			this.vGroupBox1.PerformLayout();
			this.vGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion

        #region Variables privées

        /// <summary>
        /// Conteneur des composants, utilisé pour la méthode Dispose()
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VegaControl.VGroupBox vGroupBox1;
		private VegaControl.VGroupBox vGroupBox2;
		private ExtractionWindow.FrontEndFilterComponent frontEndFilterComponent1;
		private VegaControl.VLabel label1;
		private ExtractionWindow.FiltersControl filtersControl1;
		private VegaControl.Templates.VButtonTemplate vButtonTemplateOK;
		private VegaControl.Templates.VButtonTemplate vButtonTemplateCancel;
		/// <summary>
		/// Skip counts with a maximum of 1000. They become DecalageColumn and DecalageLine on every
		/// sheet at preview time.
		/// </summary>
		private VegaControl.VNumericUpDown vNumericUpDownCol;
		private VegaControl.VLabel vLabel3;
		private VegaControl.VNumericUpDown vNumericUpDownLig;
		private VegaControl.VLabel vLabel2;
		private VegaControl.VLabel vLabel4;
		private VegaControl.VLabel vLabel1;
		/// <summary>
		/// Label type picker bound to et_typetypeetiquettes. Its NextGenChoix gives the format
		/// number used by the OK handler.
		/// </summary>
		private AvTextBox.AvRechFile avRechFile1;
		#endregion
	}
}
