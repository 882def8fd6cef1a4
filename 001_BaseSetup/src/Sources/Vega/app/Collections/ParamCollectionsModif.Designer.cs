namespace BaseSetup 
{
	partial class ParamCollectionsModif 
	{
		#region Code généré par le Concepteur de composants
		private void InitializeComponent()
		{
			this.vGroupMain = new VegaControl.VGroupBox();
			this.avDatef = new AvForm.AvDateNull();
			this.vLabel3 = new VegaControl.VLabel();
			this.vLabel2 = new VegaControl.VLabel();
			this.avDated = new AvForm.AvDateNull();
			this.avRechercheSaison = new AvTextBox.AvRechFile();
			this.vLabel1 = new VegaControl.VLabel();
			this.avDate1 = new AvForm.AvDate();
			this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelLibelle = new VegaControl.VLabel();
			this.vLabelDateDeb = new VegaControl.VLabel();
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
			this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupMain.Controls.Add(this.avDatef);
			this.vGroupMain.Controls.Add(this.vLabel3);
			this.vGroupMain.Controls.Add(this.vLabel2);
			this.vGroupMain.Controls.Add(this.avDated);
			this.vGroupMain.Controls.Add(this.avRechercheSaison);
			this.vGroupMain.Controls.Add(this.vLabel1);
			this.vGroupMain.Controls.Add(this.avDate1);
			this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
			this.vGroupMain.Controls.Add(this.vLabelLibelle);
			this.vGroupMain.Controls.Add(this.vLabelDateDeb);
			this.vGroupMain.Location = new System.Drawing.Point(0, 0);
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Size = new System.Drawing.Size(295, 161);
			this.vGroupMain.TabIndex = 0;
			this.vGroupMain.TabStop = false;
			this.vGroupMain.Text = "Collection";
			// 
			// avDatef
			// 
			this.avDatef.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.avDatef.BackColor = System.Drawing.SystemColors.Control;
			this.avDatef.IsUsed = false;
			this.avDatef.Location = new System.Drawing.Point(120, 131);
			this.avDatef.MinimumSize = new System.Drawing.Size(0, 22);
			this.avDatef.Name = "avDatef";
			this.avDatef.Size = new System.Drawing.Size(169, 22);
			this.avDatef.TabIndex = 9;
			// 
			// vLabel3
			// 
			this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel3.Location = new System.Drawing.Point(9, 131);
			this.vLabel3.Name = "vLabel3";
			this.vLabel3.Size = new System.Drawing.Size(105, 22);
			this.vLabel3.TabIndex = 8;
			this.vLabel3.Text = "D. Fin d\'analyse";
			this.vLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vLabel2
			// 
			this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel2.Location = new System.Drawing.Point(9, 103);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(105, 22);
			this.vLabel2.TabIndex = 6;
			this.vLabel2.Text = "D. Deb d\'Analyse";
			this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avDated
			// 
			this.avDated.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.avDated.BackColor = System.Drawing.SystemColors.Control;
			this.avDated.IsUsed = false;
			this.avDated.Location = new System.Drawing.Point(120, 103);
			this.avDated.MinimumSize = new System.Drawing.Size(0, 22);
			this.avDated.Name = "avDated";
			this.avDated.Size = new System.Drawing.Size(169, 22);
			this.avDated.TabIndex = 7;
			// 
			// avRechercheSaison
			// 
			this.avRechercheSaison.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.avRechercheSaison.BackColor = System.Drawing.SystemColors.Control;
			this.avRechercheSaison.FormSize = new System.Drawing.Size(0, 0);
			this.avRechercheSaison.IgnoreRef = "";
			this.avRechercheSaison.Location = new System.Drawing.Point(120, 73);
			this.avRechercheSaison.MaxLength = 0;
			this.avRechercheSaison.Name = "avRechercheSaison";
			this.avRechercheSaison.Size = new System.Drawing.Size(169, 23);
			this.avRechercheSaison.TableToUse = AvTextBox.AvRechFile.table.AvStyleSaison;
			this.avRechercheSaison.TabIndex = 5;
			this.vToolTip.SetToolTip(this.avRechercheSaison, "Option disponible dans les nouvelles interfaces, en cours de déploiement.");
			// 
			// vLabel1
			// 
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel1.Location = new System.Drawing.Point(9, 73);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(105, 19);
			this.vLabel1.TabIndex = 4;
			this.vLabel1.Text = "&Saison par défaut";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avDate1
			// 
			this.avDate1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.avDate1.BackColor = System.Drawing.SystemColors.Control;
			this.avDate1.DateMin = null;
			this.avDate1.Location = new System.Drawing.Point(120, 45);
			this.avDate1.MinimumSize = new System.Drawing.Size(0, 22);
			this.avDate1.Name = "avDate1";
			this.avDate1.Size = new System.Drawing.Size(169, 22);
			this.avDate1.TabIndex = 3;
			// 
			// vTextBoxLibelle
			// 
			this.vTextBoxLibelle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
			this.vTextBoxLibelle.Location = new System.Drawing.Point(120, 19);
			this.vTextBoxLibelle.Name = "vTextBoxLibelle";
			this.vTextBoxLibelle.Size = new System.Drawing.Size(169, 20);
			this.vTextBoxLibelle.SupportTransparency = false;
			this.vTextBoxLibelle.TabIndex = 1;
			this.vTextBoxLibelle.TextInterieur = "";
			this.vTextBoxLibelle.TextChanged += new System.EventHandler(this.vTextBoxLibelle_TextChanged);
			// 
			// vLabelLibelle
			// 
			this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelLibelle.Location = new System.Drawing.Point(9, 20);
			this.vLabelLibelle.Name = "vLabelLibelle";
			this.vLabelLibelle.Size = new System.Drawing.Size(69, 16);
			this.vLabelLibelle.TabIndex = 0;
			this.vLabelLibelle.Text = "&Libellé";
			this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelDateDeb
			// 
			this.vLabelDateDeb.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelDateDeb.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelDateDeb.Location = new System.Drawing.Point(9, 45);
			this.vLabelDateDeb.Name = "vLabelDateDeb";
			this.vLabelDateDeb.Size = new System.Drawing.Size(91, 22);
			this.vLabelDateDeb.TabIndex = 2;
			this.vLabelDateDeb.Text = "&Date de début";
			this.vLabelDateDeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			// ParamCollectionsModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.vGroupMain);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ParamCollectionsModif";
			this.Size = new System.Drawing.Size(302, 166);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
      private VegaControl.VGroupBox vGroupMain;
      private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
      private VegaControl.VLabel vLabelLibelle;
      private VegaControl.VLabel vLabelDateDeb;
      private AvForm.AvDate avDate1;
      private piu_GestionStock.Metier.BaseSetup.MetierCollection _MetierCollection;
      private Browse.BrowseColumnHeader browseColumnHeader1;
      private Browse.BrowseColumnHeader browseColumnHeader2;
      private Browse.BrowseColumnHeader browseColumnHeader3;
      private Browse.BrowseColumnHeader browseColumnHeader4;
      private Browse.BrowseColumnHeader browseColumnHeader5;
      private Browse.BrowseColumnHeader browseColumnHeader6;
      private VegaControl.VLabel vLabel1;
      private AvTextBox.AvRechFile avRechercheSaison;
      private VegaControl.VLabel vLabel3;
      private VegaControl.VLabel vLabel2;
      private AvForm.AvDateNull avDated;
      private AvForm.AvDateNull avDatef;
	}
}
