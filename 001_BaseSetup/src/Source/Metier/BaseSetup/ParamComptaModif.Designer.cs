using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Browse;
using LienSGBDM.UIs;
using RepCommon;
using VegaControl;
using AvTextBox;
using AvControl;
using AvForm;

namespace BaseSetup
{
	public partial class ParamComptaModif: TemplateRecord.RecordMetier
	{
		
		private IContainer components;
		private SchemaTextBox vCompte;
		private BrowseColumnHeader browseColumnHeaderMarque1;
		private BrowseColumnHeader browseColumnHeaderContact1;
		private VLabel vLCompte;
		private VGroupBox vGroupMain;
		private VLabel vLCatgorie;
		private AvComboBoxEnum avNiveaux;
		private VLabel vLTable;
		private VCheckBox vGenerique;
		private AvRechFile avLieur;
		private VLabel vLLien;
		private AvComboBoxEnum avLien;
		private AvRechFile avRechNiveaux;
		private VLabel vLNiveau;
		private AvRfsListe avRfsListe1;
		private AvComboBoxEnum avSens;
		private VLabel vLabel1;
		private SchemaTextBox slibelle;
		private VLabel vLabel2;
		private VCheckBox vTVAAcompte;
		
	    #region Designer Windows Form
	    public ParamComptaModif(): base()
	    {
	        //Cet appel est requis par le Concepteur Windows Form.
	        InitializeComponent();
	    }
	
	    //Form remplace la méthode Dispose pour nettoyer la liste des composants.
	    protected override void Dispose(bool disposing)
	    {
	        if (disposing)
	        {
	            if ((components != null))
	            {
	                components.Dispose();
	            }
	        }
	        base.Dispose(disposing);
	    }
	
	    //REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
	    //Elle peut être modifiée en utilisant le Concepteur Windows Form.  
	    //Ne la modifiez pas en utilisant l'éditeur de code.
	    
		private void InitializeComponent()
		{
			this.vCompte = new LienSGBDM.UIs.SchemaTextBox();
			this.vLCompte = new VegaControl.VLabel();
			this.browseColumnHeaderMarque1 = new Browse.BrowseColumnHeader();
			this.browseColumnHeaderContact1 = new Browse.BrowseColumnHeader();
			this.vGroupMain = new VegaControl.VGroupBox();
			this.vTVAAcompte = new VegaControl.VCheckBox();
			this.slibelle = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabel2 = new VegaControl.VLabel();
			this.avSens = new VegaControl.AvComboBoxEnum();
			this.vLabel1 = new VegaControl.VLabel();
			this.avRfsListe1 = new AvControl.AvRfsListe();
			this.avRechNiveaux = new AvTextBox.AvRechFile();
			this.vLNiveau = new VegaControl.VLabel();
			this.vLTable = new VegaControl.VLabel();
			this.vGenerique = new VegaControl.VCheckBox();
			this.avLieur = new AvTextBox.AvRechFile();
			this.vLLien = new VegaControl.VLabel();
			this.avLien = new VegaControl.AvComboBoxEnum();
			this.avNiveaux = new VegaControl.AvComboBoxEnum();
			this.vLCatgorie = new VegaControl.VLabel();
			this.vGroupMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// vCompte
			// 
			this.vCompte.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			// 
			// 
			// 
			this.vCompte.Champs = "compte";
			this.vCompte.FileSchema = this.TableSchema;
			this.vCompte.ForceColor = false;
			this.vCompte.Location = new System.Drawing.Point(109, 19);
			this.vCompte.Name = "vCompte";
			this.vCompte.Size = new System.Drawing.Size(244, 20);
			this.vCompte.SupportTransparency = false;
			this.vCompte.TabIndex = 1;
			this.vCompte.TextInterieur = "";
			this.vCompte.TextChanged += new System.EventHandler(this.vCompte_TextChanged);
			// 
			// vLCompte
			// 
			this.vLCompte.BackColor = System.Drawing.SystemColors.Control;
			this.vLCompte.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLCompte.Location = new System.Drawing.Point(6, 19);
			this.vLCompte.Name = "vLCompte";
			this.vLCompte.Size = new System.Drawing.Size(72, 20);
			this.vLCompte.TabIndex = 0;
			this.vLCompte.Text = "&Compte";
			this.vLCompte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// browseColumnHeaderMarque1
			// 
			this.browseColumnHeaderMarque1.AutoGt = true;
			this.browseColumnHeaderMarque1.ChampSQL = "nom";
			this.browseColumnHeaderMarque1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.browseColumnHeaderMarque1.ColForeColor = System.Drawing.SystemColors.WindowText;
			this.browseColumnHeaderMarque1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.browseColumnHeaderMarque1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.browseColumnHeaderMarque1.IconPackImg = null;
			this.browseColumnHeaderMarque1.ImageIndex = 1;
			this.browseColumnHeaderMarque1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeaderMarque1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.browseColumnHeaderMarque1.Width = 140;
			// 
			// browseColumnHeaderContact1
			// 
			this.browseColumnHeaderContact1.AutoGt = true;
			this.browseColumnHeaderContact1.ChampSQL = "nom";
			this.browseColumnHeaderContact1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.browseColumnHeaderContact1.ColForeColor = System.Drawing.SystemColors.WindowText;
			this.browseColumnHeaderContact1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.browseColumnHeaderContact1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.browseColumnHeaderContact1.IconPackImg = null;
			this.browseColumnHeaderContact1.ImageIndex = 1;
			this.browseColumnHeaderContact1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeaderContact1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.browseColumnHeaderContact1.Width = 140;
			// 
			// vGroupMain
			// 
			this.vGroupMain.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupMain.Controls.Add(this.vTVAAcompte);
			this.vGroupMain.Controls.Add(this.slibelle);
			this.vGroupMain.Controls.Add(this.vLabel2);
			this.vGroupMain.Controls.Add(this.avSens);
			this.vGroupMain.Controls.Add(this.vLabel1);
			this.vGroupMain.Controls.Add(this.avRfsListe1);
			this.vGroupMain.Controls.Add(this.avRechNiveaux);
			this.vGroupMain.Controls.Add(this.vLNiveau);
			this.vGroupMain.Controls.Add(this.vLTable);
			this.vGroupMain.Controls.Add(this.vGenerique);
			this.vGroupMain.Controls.Add(this.avLieur);
			this.vGroupMain.Controls.Add(this.vLLien);
			this.vGroupMain.Controls.Add(this.avLien);
			this.vGroupMain.Controls.Add(this.avNiveaux);
			this.vGroupMain.Controls.Add(this.vLCatgorie);
			this.vGroupMain.Controls.Add(this.vCompte);
			this.vGroupMain.Controls.Add(this.vLCompte);
			this.vGroupMain.Location = new System.Drawing.Point(0, 0);
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Size = new System.Drawing.Size(359, 520);
			this.vGroupMain.TabIndex = 0;
			this.vGroupMain.TabStop = false;
			this.vGroupMain.Text = "Compte de comptabilité";
			// 
			// vTVAAcompte
			// 
			this.vTVAAcompte.AutoSize = true;
			this.vTVAAcompte.BackColor = System.Drawing.SystemColors.Control;
			// 
			// 
			// 
			this.vTVAAcompte.ImageFromIconPack = null;
			this.vTVAAcompte.Location = new System.Drawing.Point(156, 179);
			this.vTVAAcompte.Name = "vTVAAcompte";
			this.vTVAAcompte.Size = new System.Drawing.Size(92, 17);
			this.vTVAAcompte.TabIndex = 16;
			this.vTVAAcompte.Text = "TVA Acompte";
			this.vTVAAcompte.UseVisualStyleBackColor = true;
			this.vTVAAcompte.Visible = false;
			this.vTVAAcompte.CheckedChanged += new System.EventHandler(this.vTVAAcompte_CheckedChanged);
			// 
			// slibelle
			// 
			this.slibelle.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			// 
			// 
			// 
			this.slibelle.Champs = "libelle";
			this.slibelle.FileSchema = this.TableSchema;
			this.slibelle.ForceColor = false;
			this.slibelle.Location = new System.Drawing.Point(109, 153);
			this.slibelle.Name = "slibelle";
			this.slibelle.Size = new System.Drawing.Size(244, 20);
			this.slibelle.SupportTransparency = false;
			this.slibelle.TabIndex = 11;
			this.slibelle.TextInterieur = "";
			this.slibelle.TextChanged += new System.EventHandler(this.slibelle_TextChanged);
			// 
			// vLabel2
			// 
			this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel2.Location = new System.Drawing.Point(6, 152);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(72, 20);
			this.vLabel2.TabIndex = 10;
			this.vLabel2.Text = "&Libellé";
			this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avSens
			// 
			this.avSens.BackColor_ligne1 = System.Drawing.Color.FromArgb(220, 232, 255);
			this.avSens.BackColor_ligne2 = System.Drawing.SystemColors.Window;
			this.avSens.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.avSens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.avSens.DropDownWidth = 73;
			this.avSens.Enabled = false;
			this.avSens.Enumeration = "RepCommon.SensCompta, RepCommon";
			this.avSens.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
			this.avSens.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
			this.avSens.FormattingEnabled = true;
			this.avSens.Location = new System.Drawing.Point(109, 126);
			this.avSens.Name = "avSens";
			this.avSens.Size = new System.Drawing.Size(244, 21);
			this.avSens.TabIndex = 9;
			// 
			// vLabel1
			// 
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel1.Location = new System.Drawing.Point(6, 125);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(72, 20);
			this.vLabel1.TabIndex = 8;
			this.vLabel1.Text = "&Sens";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avRfsListe1
			// 
			this.avRfsListe1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.avRfsListe1.BackColor = System.Drawing.SystemColors.Control;
			this.avRfsListe1.Enabled = false;
			this.avRfsListe1.Location = new System.Drawing.Point(9, 229);
			this.avRfsListe1.Name = "avRfsListe1";
			this.avRfsListe1.Size = new System.Drawing.Size(344, 285);
			this.avRfsListe1.TabIndex = 15;
			// 
			// avRechNiveaux
			// 
			this.avRechNiveaux.BackColor = System.Drawing.SystemColors.Control;
			this.avRechNiveaux.FormSize = new System.Drawing.Size(0, 0);
			this.avRechNiveaux.IgnoreRef = "";
			this.avRechNiveaux.Location = new System.Drawing.Point(109, 72);
			this.avRechNiveaux.MaxLength = 0;
			this.avRechNiveaux.Name = "avRechNiveaux";
			this.avRechNiveaux.Size = new System.Drawing.Size(244, 23);
			this.avRechNiveaux.TabIndex = 5;
			this.avRechNiveaux.TableToUse = AvTextBox.AvRechFile.table.societe;
			// 
			// vLNiveau
			// 
			this.vLNiveau.BackColor = System.Drawing.SystemColors.Control;
			this.vLNiveau.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLNiveau.Location = new System.Drawing.Point(6, 73);
			this.vLNiveau.Name = "vLNiveau";
			this.vLNiveau.Size = new System.Drawing.Size(72, 20);
			this.vLNiveau.TabIndex = 4;
			this.vLNiveau.Text = "&Société";
			this.vLNiveau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vLTable
			// 
			this.vLTable.BackColor = System.Drawing.SystemColors.Control;
			this.vLTable.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLTable.Location = new System.Drawing.Point(6, 202);
			this.vLTable.Name = "vLTable";
			this.vLTable.Size = new System.Drawing.Size(97, 20);
			this.vLTable.TabIndex = 13;
			this.vLTable.Text = "&Table  de lien";
			this.vLTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vGenerique
			// 
			this.vGenerique.AutoSize = true;
			this.vGenerique.BackColor = System.Drawing.SystemColors.Control;
			// 
			// 
			// 
			this.vGenerique.ImageFromIconPack = null;
			this.vGenerique.Location = new System.Drawing.Point(9, 179);
			this.vGenerique.Name = "vGenerique";
			this.vGenerique.Size = new System.Drawing.Size(112, 17);
			this.vGenerique.TabIndex = 12;
			this.vGenerique.Text = "Compte &générique";
			this.vGenerique.UseVisualStyleBackColor = true;
			this.vGenerique.CheckedChanged += new System.EventHandler(this.vGenerique_CheckedChanged);
			// 
			// avLieur
			// 
			this.avLieur.BackColor = System.Drawing.SystemColors.Control;
			this.avLieur.Enabled = false;
			this.avLieur.FormSize = new System.Drawing.Size(0, 0);
			this.avLieur.IgnoreRef = "";
			this.avLieur.Location = new System.Drawing.Point(109, 202);
			this.avLieur.MaxLength = 0;
			this.avLieur.Name = "avLieur";
			this.avLieur.Size = new System.Drawing.Size(244, 23);
			this.avLieur.TabIndex = 14;
			// 
			// vLLien
			// 
			this.vLLien.BackColor = System.Drawing.SystemColors.Control;
			this.vLLien.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLLien.Location = new System.Drawing.Point(6, 98);
			this.vLLien.Name = "vLLien";
			this.vLLien.Size = new System.Drawing.Size(72, 20);
			this.vLLien.TabIndex = 6;
			this.vLLien.Text = "&Lien";
			this.vLLien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avLien
			// 
			this.avLien.BackColor_ligne1 = System.Drawing.Color.FromArgb(220, 232, 255);
			this.avLien.BackColor_ligne2 = System.Drawing.SystemColors.Window;
			this.avLien.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.avLien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.avLien.DropDownWidth = 118;
			this.avLien.Enumeration = "RepCommon.LienCompta, RepCommon";
			this.avLien.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
			this.avLien.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
			this.avLien.FormattingEnabled = true;
			this.avLien.Location = new System.Drawing.Point(109, 99);
			this.avLien.Name = "avLien";
			this.avLien.Size = new System.Drawing.Size(244, 21);
			this.avLien.TabIndex = 7;
			this.avLien.SelectedIndexChanged += new System.EventHandler(this.avLien_SelectedIndexChanged);
			// 
			// avNiveaux
			// 
			this.avNiveaux.BackColor_ligne1 = System.Drawing.Color.FromArgb(220, 232, 255);
			this.avNiveaux.BackColor_ligne2 = System.Drawing.SystemColors.Window;
			this.avNiveaux.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.avNiveaux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.avNiveaux.DropDownWidth = 81;
			this.avNiveaux.Enumeration = "RepCommon.LienCompte, RepCommon";
			this.avNiveaux.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
			this.avNiveaux.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
			this.avNiveaux.FormattingEnabled = true;
			this.avNiveaux.Location = new System.Drawing.Point(109, 45);
			this.avNiveaux.Name = "avNiveaux";
			this.avNiveaux.Size = new System.Drawing.Size(244, 21);
			this.avNiveaux.TabIndex = 3;
			this.avNiveaux.SelectedIndexChanged += new System.EventHandler(this.avNiveaux_SelectedIndexChanged);
			// 
			// vLCatgorie
			// 
			this.vLCatgorie.BackColor = System.Drawing.SystemColors.Control;
			this.vLCatgorie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLCatgorie.Location = new System.Drawing.Point(6, 46);
			this.vLCatgorie.Name = "vLCatgorie";
			this.vLCatgorie.Size = new System.Drawing.Size(72, 20);
			this.vLCatgorie.TabIndex = 2;
			this.vLCatgorie.Text = "&Niveaux";
			this.vLCatgorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ParamComptaModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vGroupMain);
			this.MinimumSize = new System.Drawing.Size(332, 194);
			this.Name = "ParamComptaModif";
			this.Size = new System.Drawing.Size(362, 521);
			this.Load += new System.EventHandler(this.ParamComptaModif_Load);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.ResumeLayout(false);
		
		}
		#endregion
	}
}
