/*
 * Entry form for one currency parity: the date it applies from, the rate, and the currency it
 * belongs to. The base record class gets the business object from CreationMetier (new) or
 * ModificationMetier (loaded by reference). PrepareData, DataLoaded and CheckData then move values
 * between the controls and that object. RefreshPariteExample rewrites the preview text whenever
 * the rate or the currency changes.
 */
using System.Drawing;
using System.Windows.Forms;
using Templates;
using Browse;
using TemplateRecord;
using RepGestionSQL;
using RepMetier;
using LienSGBDM.UIs;
using piu_GestionStock.Metier.BaseSetup;
using VegaControl;
using AvTextBox;
using LoadResources;
using AvForm;

namespace BaseSetup
{

    /// <summary>
    /// Fiche de saisie d'une parité de monnaie
    /// </summary>
	public class ParamPariteModif : TemplateRecord.RecordMetier
	{
		/// <summary>
		/// Set only by CreationMetier or ModificationMetier, so PrepareData, DataLoaded and
		/// CheckData rely on one of them having run first.
		/// </summary>
		private MetierMonnaiesParites _MetierMonnaiesParites;

		public ParamPariteModif()
		{
			InitializeComponent();
		}

		protected override string GetSQLTableName()
		{
			return "parites";
		}

		protected override void OnOpeningCreation()
		{
			// On creation the rate still holds its designer default of 0, so 1/0 throws and the
			// preview is left empty.
			RefreshPariteExample();

			//On prend la monnaie en param, pour éviter de mettre n'importe quoi dedans
			avRechercheMonnaie.Choix = this.monnaie;
			avRechercheMonnaie.SetBaseModifier("");

			base.OnOpeningCreation();
		}

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// Edit mode loads the parity whose reference is _Reference, converted to a string,
			// through a context that wraps the loading reader.
			_MetierMonnaiesParites = MetierMonnaiesParites.LoadFromParite(
				new LienSGBDM.ContexteFrontEnd(LoadingTraitment),
				System.Convert.ToString(this._Reference));
			return _MetierMonnaiesParites;
		}

		protected override CMetier CreationMetier()
		{
			_MetierMonnaiesParites = new MetierMonnaiesParites();
			return _MetierMonnaiesParites;
		}

		protected override void PrepareData()
		{
			base.PrepareData();
			// Runs after the base preparation; the currency is stored by its number ChoixNo, not
			// by its displayed text.
			_MetierMonnaiesParites.SetPariteDateValidite(avDate1.Date);
			_MetierMonnaiesParites.SetPariteParite(vNumericUpDownParite.Value);
            _MetierMonnaiesParites.SetPariteNoMonnaies(avRechercheMonnaie.ChoixNo);
		}

		protected override void DataLoaded(object LoadedData)
		{
			// Adds the currency name to the caption, which the designer sets to "Parite".
			vGroupMain.Text = vGroupMain.Text + " " + _MetierMonnaiesParites.GetMonnaiesNom();
			vNumericUpDownParite.Value = _MetierMonnaiesParites.GetPariteParite();
			avDate1.Date = _MetierMonnaiesParites.GetPariteDateValidite();
			RefreshPariteExample();
			avRechercheMonnaie.ChoixNo = _MetierMonnaiesParites.GetPariteNoMonnaies();
			avRechercheMonnaie.SetBaseModifier("");
		}


		private void RefreshPariteExample ()
		{
            // Refresh du champ "Exemple"
            try
            {
                // Sets the number of currency decimals to the user's setting, so the {1:C} below
                // shows that many digits.
                LoadPack.CurrentCulture.NumberFormat.CurrencyDecimalDigits = Parametre.CurrentUser.Params.LocalComportement.TailleDecimal;
                // The preview shows the inverse of the rate: a rate of 4 gives 1/4 = 0.25,
                // formatted as currency. Any exception, including a rate of 0, clears the text.
                vExplainations1.Text = LoadPack.StringLangFormat(LoadPack.CurrentCulture, "A partir de la date indiquée ci-dessus, 1 {0} vaudra {1:C}",
                    avRechercheMonnaie.Text,
                    1 / vNumericUpDownParite.Value);
            }
            catch { vExplainations1.Text = ""; }
		}
        
        protected override bool CheckData()
        {
            // Validation is done by the business object; the callback marks the control for each
            // error code: 1 flags the currency lookup, 2 marks the rate field, and other codes
            // mark nothing.
            return _MetierMonnaiesParites.CheckData(new LienSGBDM.ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), delegate(object sender, CMetier.CheckDataEventArgs e)
            {
                switch (e.Erreur)
                {
                    case 1: avRechercheMonnaie.CheckMustExist(true);
                        break;
                    case 2: new VCtrlHotSpot(vNumericUpDownParite, 150994946);
                        break;
                }
            });
        }

		protected override string GetTitleOnCreate()
		{
			return LoadPack.Translate("Création d'une parité");
		}
		protected override string GetTitleOnUpdate()
		{
			return LoadPack.Translate("Modification d'une parité");
		}

		#region Fonctions/Evenements graphiques
        /// <summary>
        /// These three handlers refresh the preview when the rate or the chosen currency changes.
        /// </summary>
        private void vNumericUpDownParite_ValueChanged(object sender, System.EventArgs e)
        {
            RefreshPariteExample();
        }

        private void avRechercheMonnaie_AvValidated(object sender, System.EventArgs e)
        {
            RefreshPariteExample();
        }

        private void avRechercheMonnaie_DataChanged(object sender, System.EventArgs e)
        {
            RefreshPariteExample();
        }
		#endregion

		#region DESIGNER
		private VegaControl.VGroupBox vGroupMain;
		/// <summary>
		/// Bound to the "parite" column of the table schema, with a range of 0 to 100 and steps of
		/// 1.
		/// </summary>
		private LienSGBDM.UIs.SchemaNumericUpDown vNumericUpDownParite;
		private VegaControl.VLabel vLabelParite;
		private VegaControl.VLabel vLabelDateValidite;
		private VegaControl.VLabel vLabelMonnaie;
		private AvTextBox.AvRechFile avRechercheMonnaie;
		private AvForm.AvDate avDate1;
        private BrowseColumnHeader browseColumnHeader1;
        private BrowseColumnHeader browseColumnHeader2;
        private VegaControl.Templates.VExplainations vExplainations1;

        private void InitializeComponent()
        {
            this.vGroupMain = new VegaControl.VGroupBox();
            this.avDate1 = new AvForm.AvDate();
            this.avRechercheMonnaie = new AvTextBox.AvRechFile();
            this.browseColumnHeader1 = new BrowseColumnHeader();
            this.browseColumnHeader2 = new BrowseColumnHeader();
            this.vLabelMonnaie = new VegaControl.VLabel();
            this.vNumericUpDownParite = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabelParite = new VegaControl.VLabel();
            this.vLabelDateValidite = new VegaControl.VLabel();
            this.vExplainations1 = new VegaControl.Templates.VExplainations();
            this.vGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vGroupMain
            // 
            this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupMain.Controls.Add(this.vExplainations1);
            this.vGroupMain.Controls.Add(this.avDate1);
            this.vGroupMain.Controls.Add(this.avRechercheMonnaie);
            this.vGroupMain.Controls.Add(this.vLabelMonnaie);
            this.vGroupMain.Controls.Add(this.vNumericUpDownParite);
            this.vGroupMain.Controls.Add(this.vLabelParite);
            this.vGroupMain.Controls.Add(this.vLabelDateValidite);
            this.vGroupMain.Location = new System.Drawing.Point(0, 0);
            this.vGroupMain.Name = "vGroupMain";
            this.vGroupMain.Size = new System.Drawing.Size(245, 156);
            this.vGroupMain.TabIndex = 0;
            this.vGroupMain.TabStop = false;
            this.vGroupMain.Text = "Parite";
            // 
            // avDate1
            // 
            this.avDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.avDate1.BackColor = System.Drawing.SystemColors.Control;
            this.avDate1.DateMin = null;
            this.avDate1.Location = new System.Drawing.Point(81, 75);
            this.avDate1.Name = "avDate1";
            this.avDate1.Size = new System.Drawing.Size(156, 21);
            this.avDate1.TabIndex = 5;
            // 
            // avRechercheMonnaie
            // 
            this.avRechercheMonnaie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechercheMonnaie.BackColor = System.Drawing.SystemColors.Control;
            this.avRechercheMonnaie.FormSize = new System.Drawing.Size(300, 250);
            this.avRechercheMonnaie.IgnoreRef = "";
            this.avRechercheMonnaie.Location = new System.Drawing.Point(81, 19);
            this.avRechercheMonnaie.Name = "avRechercheMonnaie";
            this.avRechercheMonnaie.Size = new System.Drawing.Size(156, 21);
            this.avRechercheMonnaie.TableToUse = AvRechFile.table.Monnaie;
            this.avRechercheMonnaie.TabIndex = 1;
            this.avRechercheMonnaie.AvValidated += new System.EventHandler(this.avRechercheMonnaie_AvValidated);
            this.avRechercheMonnaie.DataChanged += new System.EventHandler(this.avRechercheMonnaie_DataChanged);
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.ChampSQL = "nom";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.PosIndex = -1;
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.Text = "Nom";
            this.browseColumnHeader1.Width = 120;
            // 
            // browseColumnHeader2
            // 
            this.browseColumnHeader2.ChampSQL = "symbole";
            this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader2.IconPackImg = null;
            this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader2.PosIndex = -1;
            this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader2.Text = "Symbole";
            this.browseColumnHeader2.Width = 70;
            // 
            // vLabelMonnaie
            // 
            this.vLabelMonnaie.AutoSize = true;
            this.vLabelMonnaie.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelMonnaie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelMonnaie.Location = new System.Drawing.Point(6, 24);
            this.vLabelMonnaie.Name = "vLabelMonnaie";
            this.vLabelMonnaie.Size = new System.Drawing.Size(48, 13);
            this.vLabelMonnaie.TabIndex = 0;
            this.vLabelMonnaie.Text = "&Monnaie";
            this.vLabelMonnaie.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vNumericUpDownParite
            // 
            this.vNumericUpDownParite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vNumericUpDownParite.BackColor = System.Drawing.SystemColors.Window;
            this.vNumericUpDownParite.Champs = "parite";
            this.vNumericUpDownParite.FileSchema = this.TableSchema;
            this.vNumericUpDownParite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNumericUpDownParite.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vNumericUpDownParite.Location = new System.Drawing.Point(81, 49);
            this.vNumericUpDownParite.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.vNumericUpDownParite.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vNumericUpDownParite.Name = "vNumericUpDownParite";
            this.vNumericUpDownParite.SelectionLength = 0;
            this.vNumericUpDownParite.SelectionStart = 0;
            this.vNumericUpDownParite.Size = new System.Drawing.Size(156, 20);
            this.vNumericUpDownParite.TabIndex = 3;
            this.vNumericUpDownParite.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vNumericUpDownParite.ValueDouble = ((double)(0));
            this.vNumericUpDownParite.ValueInt = 0;
            this.vNumericUpDownParite.ValueChanged += new System.EventHandler(this.vNumericUpDownParite_ValueChanged);
            // 
            // vLabelParite
            // 
            this.vLabelParite.AutoSize = true;
            this.vLabelParite.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelParite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelParite.Location = new System.Drawing.Point(6, 53);
            this.vLabelParite.Name = "vLabelParite";
            this.vLabelParite.Size = new System.Drawing.Size(34, 13);
            this.vLabelParite.TabIndex = 2;
            this.vLabelParite.Text = "&Parité";
            this.vLabelParite.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vLabelDateValidite
            // 
            this.vLabelDateValidite.AutoSize = true;
            this.vLabelDateValidite.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelDateValidite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelDateValidite.Location = new System.Drawing.Point(6, 80);
            this.vLabelDateValidite.Name = "vLabelDateValidite";
            this.vLabelDateValidite.Size = new System.Drawing.Size(55, 13);
            this.vLabelDateValidite.TabIndex = 4;
            this.vLabelDateValidite.Text = "&A partir de";
            this.vLabelDateValidite.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vExplainations1
            // 
            this.vExplainations1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vExplainations1.BackColor = System.Drawing.SystemColors.Control;
            this.vExplainations1.ColorFix = true;
            this.vExplainations1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.vExplainations1.Image = null;
            this.vExplainations1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vExplainations1.Location = new System.Drawing.Point(6, 110);
            this.vExplainations1.Name = "vExplainations1";
            this.vExplainations1.Size = new System.Drawing.Size(233, 43);
            this.vExplainations1.TabIndex = 6;
            this.vExplainations1.Text = "A partir de la date indiquée ci-dessus, 1 X vaudra Y";
            this.vExplainations1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParamPariteModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vGroupMain);
            this.Name = "ParamPariteModif";
            this.Size = new System.Drawing.Size(245, 158);
            this.vGroupMain.ResumeLayout(false);
            this.vGroupMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Currency preselected in the lookup when a new parity is created; it must be set before
        /// OnOpeningCreation runs.
        /// </summary>
        public string monnaie = "";
	}
}
