using System.ComponentModel;

namespace BaseSetup
{
	partial class ParamGestionColisModif
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur de composants

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.vGroupBoxGT = new VegaControl.VGroupBox();
			this.vLabel2 = new VegaControl.VLabel();
			this.schemacolors = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabel1 = new VegaControl.VLabel();
			this.avRechFilemarque = new AvTextBox.AvRechFile();
			this.avRechercheGroupeGT = new AvTextBox.AvRechFile();
			this.listeAvecBouton1 = new BrowseColis();
			this.vLabelGT = new VegaControl.VLabel();
			this.vLabelLibelle = new VegaControl.VLabel();
			this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
			this.vGroupBoxGT.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupBoxGT
			// 
			this.vGroupBoxGT.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBoxGT.Controls.Add(this.vLabel2);
			this.vGroupBoxGT.Controls.Add(this.schemacolors);
			this.vGroupBoxGT.Controls.Add(this.vLabel1);
			this.vGroupBoxGT.Controls.Add(this.avRechFilemarque);
			this.vGroupBoxGT.Controls.Add(this.avRechercheGroupeGT);
			this.vGroupBoxGT.Controls.Add(this.listeAvecBouton1);
			this.vGroupBoxGT.Controls.Add(this.vLabelGT);
			this.vGroupBoxGT.Controls.Add(this.vLabelLibelle);
			this.vGroupBoxGT.Controls.Add(this.vTextBoxLibelle);
			this.vGroupBoxGT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGroupBoxGT.Location = new System.Drawing.Point(0, 0);
			this.vGroupBoxGT.Name = "vGroupBoxGT";
			this.vGroupBoxGT.Size = new System.Drawing.Size(787, 291);
			this.vGroupBoxGT.TabIndex = 0;
			this.vGroupBoxGT.TabStop = false;
			this.vGroupBoxGT.Text = "Groupe de tailles";
			// 
			// vLabel2
			// 
			this.vLabel2.AutoSize = true;
			this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel2.Location = new System.Drawing.Point(581, 22);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(92, 13);
			this.vLabel2.TabIndex = 6;
			this.vLabel2.Text = "Liste des &couleurs";
			this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vToolTip.SetToolTip(this.vLabel2, "Liste des couleurs");
			// 
			// schemacolors
			// 
			this.schemacolors.Champs = "colors";
			this.schemacolors.FileSchema = this.TableSchema;
			this.schemacolors.ForceColor = false;
			this.schemacolors.Location = new System.Drawing.Point(584, 40);
			this.schemacolors.Name = "schemacolors";
			this.schemacolors.Size = new System.Drawing.Size(172, 20);
			this.schemacolors.SupportTransparency = false;
			this.schemacolors.TabIndex = 7;
			this.schemacolors.TextInterieur = "";
			// 
			// vLabel1
			// 
			this.vLabel1.AutoSize = true;
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel1.Location = new System.Drawing.Point(381, 22);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(43, 13);
			this.vLabel1.TabIndex = 4;
			this.vLabel1.Text = "&Marque";
			// 
			// avRechFilemarque
			// 
			this.avRechFilemarque.BackColor = System.Drawing.SystemColors.Control;
			this.avRechFilemarque.FormSize = new System.Drawing.Size(0, 0);
			this.avRechFilemarque.IgnoreRef = "";
			this.avRechFilemarque.Location = new System.Drawing.Point(384, 40);
			this.avRechFilemarque.MaxLength = 32767;
			this.avRechFilemarque.Name = "avRechFilemarque";
			this.avRechFilemarque.Size = new System.Drawing.Size(194, 23);
			this.avRechFilemarque.TabIndex = 5;
			this.avRechFilemarque.TableToUse = AvTextBox.AvRechFile.table.FILEMARQUE;
			this.avRechFilemarque.DataChanged += new System.EventHandler(this.avRechFilemarque_DataChanged);
			// 
			// avRechercheGroupeGT
			// 
			this.avRechercheGroupeGT.BackColor = System.Drawing.SystemColors.Control;
			this.avRechercheGroupeGT.FormSize = new System.Drawing.Size(0, 0);
			this.avRechercheGroupeGT.IgnoreRef = "";
			this.avRechercheGroupeGT.Location = new System.Drawing.Point(184, 40);
			this.avRechercheGroupeGT.MaxLength = 32767;
			this.avRechercheGroupeGT.Name = "avRechercheGroupeGT";
			this.avRechercheGroupeGT.Size = new System.Drawing.Size(194, 23);
			this.avRechercheGroupeGT.TabIndex = 3;
			this.avRechercheGroupeGT.TableToUse = AvTextBox.AvRechFile.table.GRILLETAILLE;
			this.avRechercheGroupeGT.DataValidated += new System.EventHandler(this.avRechercheGroupeGT_DataValidated);
			// 
			// listeAvecBouton1
			// 
			this.listeAvecBouton1.ActiveLecture = false;
			this.listeAvecBouton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listeAvecBouton1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
			this.listeAvecBouton1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
			this.listeAvecBouton1.BClone = null;
			this.listeAvecBouton1.BCreer = null;
			this.listeAvecBouton1.BModifier = null;
			this.listeAvecBouton1.BSelect = null;
			this.listeAvecBouton1.BSupprimer = null;
			this.listeAvecBouton1.ColorDisable = System.Drawing.SystemColors.GrayText;
			this.listeAvecBouton1.ColorFondTotal = System.Drawing.SystemColors.Window;
			this.listeAvecBouton1.ColorGrille = System.Drawing.Color.LightGray;
			this.listeAvecBouton1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(249)))));
			this.listeAvecBouton1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
			this.listeAvecBouton1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
			this.listeAvecBouton1.ColorTotal = System.Drawing.SystemColors.WindowText;
			this.listeAvecBouton1.ColumnMove = false;
			this.listeAvecBouton1.Enabled = false;
			this.listeAvecBouton1.FenetrePop = false;
			this.listeAvecBouton1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
			this.listeAvecBouton1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
			this.listeAvecBouton1.isRGPD = false;
			this.listeAvecBouton1.Location = new System.Drawing.Point(0, 66);
			this.listeAvecBouton1.Metro = false;
			this.listeAvecBouton1.Name = "listeAvecBouton1";
			this.listeAvecBouton1.Quarantaine = false;
			this.listeAvecBouton1.SaisieBox = true;
			this.listeAvecBouton1.SauveColList = false;
			this.listeAvecBouton1.SelectNiveauTree = 0;
			this.listeAvecBouton1.Size = new System.Drawing.Size(775, 218);
			this.listeAvecBouton1.TabIndex = 0;
			this.listeAvecBouton1.TailleHeader = 6;
			this.listeAvecBouton1.Tailleligne = 4;
			this.listeAvecBouton1.TailleSupHeader = 20;
			this.listeAvecBouton1.Text = "listeAvecBouton1";
			this.listeAvecBouton1.TreeColumn = null;
			this.listeAvecBouton1.TypeFormSaisie = "";
			// 
			// vLabelGT
			// 
			this.vLabelGT.AutoSize = true;
			this.vLabelGT.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelGT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelGT.Location = new System.Drawing.Point(181, 22);
			this.vLabelGT.Name = "vLabelGT";
			this.vLabelGT.Size = new System.Drawing.Size(79, 13);
			this.vLabelGT.TabIndex = 2;
			this.vLabelGT.Text = "Grilles de &tailles";
			// 
			// vLabelLibelle
			// 
			this.vLabelLibelle.AutoSize = true;
			this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelLibelle.Location = new System.Drawing.Point(3, 22);
			this.vLabelLibelle.Name = "vLabelLibelle";
			this.vLabelLibelle.Size = new System.Drawing.Size(37, 13);
			this.vLabelLibelle.TabIndex = 0;
			this.vLabelLibelle.Text = "&Libellé";
			this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vToolTip.SetToolTip(this.vLabelLibelle, "Désignation de la grille de tailles");
			// 
			// vTextBoxLibelle
			// 
			this.vTextBoxLibelle.Champs = "libelle";
			this.vTextBoxLibelle.FileSchema = this.TableSchema;
			this.vTextBoxLibelle.ForceColor = false;
			this.vTextBoxLibelle.Location = new System.Drawing.Point(6, 40);
			this.vTextBoxLibelle.Name = "vTextBoxLibelle";
			this.vTextBoxLibelle.Size = new System.Drawing.Size(172, 20);
			this.vTextBoxLibelle.SupportTransparency = false;
			this.vTextBoxLibelle.TabIndex = 1;
			this.vTextBoxLibelle.TextInterieur = "";
			// 
			// ParamGestionColisModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.vGroupBoxGT);
			this.MinimumSize = new System.Drawing.Size(787, 291);
			this.Name = "ParamGestionColisModif";
			this.ParentResizable = true;
			this.Size = new System.Drawing.Size(787, 291);
			this.vGroupBoxGT.ResumeLayout(false);
			this.vGroupBoxGT.PerformLayout();
			this.ResumeLayout(false);
		}
		private VegaControl.VGroupBox vGroupBoxGT;
		private VegaControl.VLabel vLabelLibelle;
		private LienSGBDM.UIs.SchemaTextBox vTextBoxLibelle;
		private VegaControl.VLabel vLabelGT;
		private BrowseColis listeAvecBouton1;
		private AvTextBox.AvRechFile avRechercheGroupeGT;
		private VegaControl.VLabel vLabel2;
		private LienSGBDM.UIs.SchemaTextBox schemacolors;
		private VegaControl.VLabel vLabel1;
		private AvTextBox.AvRechFile avRechFilemarque;

        #endregion
    }
}
