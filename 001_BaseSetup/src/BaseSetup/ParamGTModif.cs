/*
 * Edits one size grid of table gt_taille through a MetierGrilleTaille object and shows its sizes
 * as a single-row browse whose column order the user can rearrange. CreationMetier or
 * ModificationMetier sets _MetierGrilleTaille, and every other method that reads it needs it set
 * first. DataLoaded copies the object's label, classification group and use flag into the controls
 * and fills the browse. PrepareData writes the controls back into the object. CheckData hands
 * validation to the object and highlights the control linked to each reported error. ResizeBrowse1
 * is called from several layout events to keep the browse and its panel one row high.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using Browse;
using LienSGBDM;
using LienSGBDM.UIs;
using Listes;
using LoadResources;
using logger;
using Parametre;
using piu_GestionStock.Metier.BaseSetup;
using RepCommon;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using TemplateObjet;
using TemplateRecord;
using Templates;
using VegaControl;

namespace BaseSetup
{
	public class ParamGTModif : RecordMetier
	{
		/// <summary>
		/// Starts false and is set on the first browse build, so only that first build triggers a
		/// resize from the event handler.
		/// </summary>
		private bool _1er = false;

		private SchemaTextBox vTextBoxGT;

		private VLabel vLabelGT;

		private BrowseTaille browse1;

		private BrowseColumnHeader browseColumnHeader1;

		private VLabel vLabelDescGT;

		private VPanel vPanel1;

		private BStyle bStyle1;

		private BrowseColumnHeader browseColumnHeader2;

		private VGroupBox vGroupMain;

		private VTooltip vTooltip1;

		private SchemaTextBox schemaGCP;
		private VLabel vLabel1;
		private VCheckBox vCheckUse;

		/// <summary>
		/// Business object shared by all data methods; null until CreationMetier or
		/// ModificationMetier runs.
		/// </summary>
		MetierGrilleTaille _MetierGrilleTaille;

		protected override string GetSQLTableName()
		{
			return "gt_taille";
		}
		protected override string GetTitleOnCreate()
		{
			return LoadResources.LoadPack.Translate("Création d'une grille de tailles");
		}

		protected override string GetTitleOnUpdate()
		{
			return  LoadResources.LoadPack.Translate("Mise à jour d'une grille de tailles");
		}

		private void InitializeComponent()
		{
			this.browseColumnHeader2 = new global::Browse.BrowseColumnHeader();
			this.bStyle1 = new global::Listes.BStyle();
			this.vGroupMain = new VegaControl.VGroupBox();
			this.vPanel1 = new VegaControl.VPanel();
			this.vCheckUse = new VegaControl.VCheckBox();
			this.schemaGCP = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabel1 = new VegaControl.VLabel();
			this.browse1 = new global::BaseSetup.BrowseTaille();
			this.vLabelGT = new VegaControl.VLabel();
			this.vLabelDescGT = new VegaControl.VLabel();
			this.vTextBoxGT = new global::LienSGBDM.UIs.SchemaTextBox();
			this.browseColumnHeader1 = new global::Browse.BrowseColumnHeader();
			this.vTooltip1 = new VegaControl.VTooltip();
			this.vGroupMain.SuspendLayout();
			this.vPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// browseColumnHeader2
			// 
			this.browseColumnHeader2.AutoGt = true;
			this.browseColumnHeader2.ChampSQL = "gt.libelle";
			this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader2.IconPackImg = null;
			this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.browseColumnHeader2.Width = 100;
			// 
			// bStyle1
			// 
			this.bStyle1.BackColor = System.Drawing.Color.Red;
			this.bStyle1.CadreColor = System.Drawing.Color.Black;
			this.bStyle1.ColorStyleDefaut = false;
			this.bStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.bStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bStyle1.IconPackImg = null;
			this.bStyle1.IconSize = 32;
			this.bStyle1.SelectBackColor = System.Drawing.Color.Red;
			this.bStyle1.SelectFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bStyle1.SelectForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// vGroupMain
			// 
			this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupMain.Controls.Add(this.vPanel1);
			this.vGroupMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGroupMain.Location = new System.Drawing.Point(0, 0);
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Size = new System.Drawing.Size(919, 111);
			this.vGroupMain.TabIndex = 0;
			this.vGroupMain.TabStop = false;
			this.vGroupMain.Text = "Grille de tailles";
			this.vTooltip1.SetToolTip(this.vGroupMain, "");
			// 
			// vPanel1
			// 
			this.vPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.vPanel1.Controls.Add(this.vCheckUse);
			this.vPanel1.Controls.Add(this.schemaGCP);
			this.vPanel1.Controls.Add(this.vLabel1);
			this.vPanel1.Controls.Add(this.browse1);
			this.vPanel1.Controls.Add(this.vLabelGT);
			this.vPanel1.Controls.Add(this.vLabelDescGT);
			this.vPanel1.Controls.Add(this.vTextBoxGT);
			this.vPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vPanel1.Location = new System.Drawing.Point(3, 16);
			this.vPanel1.MinimumSize = new System.Drawing.Size(817, 80);
			this.vPanel1.Name = "vPanel1";
			this.vPanel1.Size = new System.Drawing.Size(913, 90);
			this.vPanel1.TabIndex = 0;
			this.vTooltip1.SetToolTip(this.vPanel1, "");
			// 
			// vCheckUse
			// 
			this.vCheckUse.AutoSize = true;
			this.vCheckUse.Checked = true;
			this.vCheckUse.CheckState = System.Windows.Forms.CheckState.Checked;
			this.vCheckUse.ImageFromIconPack = null;
			this.vCheckUse.Location = new System.Drawing.Point(849, 4);
			this.vCheckUse.Name = "vCheckUse";
			this.vCheckUse.Size = new System.Drawing.Size(57, 17);
			this.vCheckUse.TabIndex = 8;
			this.vCheckUse.Text = "Utiliser";
			this.vTooltip1.SetToolTip(this.vCheckUse, "");
			this.vToolTip.SetToolTip(this.vCheckUse, "Si c\'est vrai, cette grille de taille est utilisable pour la création de produit.")
				;
			this.vCheckUse.UseVisualStyleBackColor = false;
			// 
			// schemaGCP
			// 
			this.schemaGCP.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.TafLibelle;
			this.schemaGCP.Champs = "groupeclassification";
			this.schemaGCP.FileSchema = this.TableSchema;
			this.schemaGCP.ForceColor = false;
			this.schemaGCP.Location = new System.Drawing.Point(558, 1);
			this.schemaGCP.Name = "schemaGCP";
			this.schemaGCP.Size = new System.Drawing.Size(285, 20);
			this.schemaGCP.SupportTransparency = false;
			this.schemaGCP.TabIndex = 3;
			this.schemaGCP.TextInterieur = "";
			this.vTooltip1.SetToolTip(this.schemaGCP, "");
			// 
			// vLabel1
			// 
			this.vLabel1.AutoSize = true;
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel1.Location = new System.Drawing.Point(386, 3);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(157, 13);
			this.vLabel1.TabIndex = 2;
			this.vLabel1.Text = "Groupe de Classifications/Pays ";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vToolTip.SetToolTip(this.vLabel1, "Désignation de la grille de tailles");
			this.vTooltip1.SetToolTip(this.vLabel1, "");
			// 
			// browse1
			// 
			this.browse1.ActiveLecture = false;
			this.browse1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.browse1.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
			this.browse1.BackColor_ligne2 = System.Drawing.SystemColors.Window;
			this.browse1.BClone = null;
			this.browse1.BCreer = null;
			this.browse1.BModifier = null;
			this.browse1.BSelect = null;
			this.browse1.BSupprimer = null;
			this.browse1.ColorDisable = System.Drawing.SystemColors.GrayText;
			this.browse1.ColorFondTotal = System.Drawing.SystemColors.Window;
			this.browse1.ColorGrille = System.Drawing.Color.LightGray;
			this.browse1.ColorPreSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(249)))));
			this.browse1.ColorSelectContour = System.Drawing.SystemColors.Highlight;
			this.browse1.ColorSelectFond = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(208)))), ((int)(((byte)(246)))));
			this.browse1.ColorTotal = System.Drawing.SystemColors.WindowText;
			this.browse1.FenetrePop = false;
			this.browse1.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
			this.browse1.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
			this.browse1.HeaderCliquable = false;
			this.browse1.isRGPD = false;
			this.browse1.Location = new System.Drawing.Point(3, 40);
			this.browse1.MenuSauve = false;
			this.browse1.Metro = false;
			this.browse1.MonoLecture = true;
			this.browse1.Name = "browse1";
			this.browse1.Quarantaine = false;
			this.browse1.SaisieBox = true;
			this.browse1.SauveBrowseList = false;
			this.browse1.SauveColList = false;
			this.browse1.SelectNiveauTree = 0;
			this.browse1.Size = new System.Drawing.Size(904, 48);
			this.browse1.TabIndex = 5;
			this.browse1.TailleHeader = 18;
			this.browse1.Tailleligne = 18;
			this.browse1.TailleSupHeader = 6;
			this.browse1.Text = "browse1";
			this.vTooltip1.SetToolTip(this.browse1, "");
			this.browse1.TreeColumn = null;
			this.browse1.TypeFormSaisie = "";
			this.browse1.ApresConstructionListe += new Listes.EventBrowse(this.browse1_ApresConstructionListe);
			this.browse1.ChangeVisibleHScrollbar += new System.EventHandler(this.browse1_ChangeVisibleHScrollbar);
			this.browse1.ApresRestaureColonnes += new System.EventHandler(this.browse1_ApresRestaureColonnes);
			// 
			// vLabelGT
			// 
			this.vLabelGT.AutoSize = true;
			this.vLabelGT.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelGT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelGT.Location = new System.Drawing.Point(4, 3);
			this.vLabelGT.Name = "vLabelGT";
			this.vLabelGT.Size = new System.Drawing.Size(37, 13);
			this.vLabelGT.TabIndex = 0;
			this.vLabelGT.Text = "&Libellé";
			this.vLabelGT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vToolTip.SetToolTip(this.vLabelGT, "Désignation de la grille de tailles");
			this.vTooltip1.SetToolTip(this.vLabelGT, "");
			// 
			// vLabelDescGT
			// 
			this.vLabelDescGT.AutoSize = true;
			this.vLabelDescGT.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelDescGT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelDescGT.Location = new System.Drawing.Point(3, 24);
			this.vLabelDescGT.Name = "vLabelDescGT";
			this.vLabelDescGT.Size = new System.Drawing.Size(697, 13);
			this.vLabelDescGT.TabIndex = 4;
			this.vLabelDescGT.Text = "En déplaçant les colonnes ci dessous, vous modifiez l\'ordre des tailles. Cet ordre" +
				" sera alors sauvegardé par le programme si vous validez la fenêtre.";
			this.vTooltip1.SetToolTip(this.vLabelDescGT, "");
			// 
			// vTextBoxGT
			// 
			this.vTextBoxGT.Champs = "libelle";
			this.vTextBoxGT.FileSchema = this.TableSchema;
			this.vTextBoxGT.ForceColor = false;
			this.vTextBoxGT.Location = new System.Drawing.Point(64, 0);
			this.vTextBoxGT.Name = "vTextBoxGT";
			this.vTextBoxGT.Size = new System.Drawing.Size(285, 20);
			this.vTextBoxGT.SupportTransparency = false;
			this.vTextBoxGT.TabIndex = 1;
			this.vTextBoxGT.TextInterieur = "";
			this.vTooltip1.SetToolTip(this.vTextBoxGT, "");
			// 
			// browseColumnHeader1
			// 
			this.browseColumnHeader1.AutoGt = true;
			this.browseColumnHeader1.ChampSQL = "gt.libelle";
			this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.ImageIndex = 0;
			this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.browseColumnHeader1.Width = 150;
			// 
			// vTooltip1
			// 
			this.vTooltip1.AutoPopDelay = 5000;
			this.vTooltip1.ToolTipTitle = "";
			this.vTooltip1.UseAnimation = true;
			// 
			// ParamGTModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vGroupMain);
			this.MinimumSize = new System.Drawing.Size(919, 111);
			this.Name = "ParamGTModif";
			this.ParentResizable = true;
			this.Size = new System.Drawing.Size(919, 111);
			this.vTooltip1.SetToolTip(this, "");
			this.vGroupMain.ResumeLayout(false);
			this.vPanel1.ResumeLayout(false);
			this.vPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#region Constructeur

		public ParamGTModif()
		{
			// Initialisations diverses.
			InitializeComponent();
		}

		#endregion

		#region Actions de la fenêtre

		protected override void OnOpeningCreation()
		{
			base.OnOpeningCreation();
			// The browse is filled before resizing so that the horizontal scrollbar check sees the
			// real columns.
			_AffecteListTaille();
			ResizeBrowse1();

		}

		/// <summary>
		/// Wraps the sizes in an outer list holding exactly one inner list, so the browse shows a
		/// single row whose entries come from GetLibTailles.
		/// </summary>
		private void _AffecteListTaille()
		{
			List<List<MetierGrilleTaille.LibTaille>> liste = new List<List<MetierGrilleTaille.LibTaille>>();
			liste.Add(new List<MetierGrilleTaille.LibTaille>());
			liste[0].AddRange(_MetierGrilleTaille.GetLibTailles().ToArray());
			browse1.Liste = liste;
			browse1.GeneListeNonThread();
		}

		public override void UpdateIU(UserConfort UserConfort)
		{
			// In design mode the base update and the resize are both skipped.
			if (Params.DesignMode)
				return;
			base.UpdateIU(UserConfort);

			ResizeBrowse1();
		}

		private void browse1_ApresConstructionListe(object sender, EventBrowseArgs e)
		{
			if (_1er == false)
			{
				_1er = true;
				ResizeBrowse1();
			}
			// Sélectionne la première ligne de la Grille
			browse1.Selected = 0;

			// Affecte le focus sur la zone de texte
			vTextBoxGT.Focus();

			// Set again after each build so the column layout of this browse is not saved.
			browse1.SauveColList = false;

		}

		private void ResizeBrowse1()
		{
			this.SuspendLayout();
			// Fits exactly one header and one line: for example, with 18-pixel header and line and
			// a border distance of 2, the height is 18 + 18 + 4 + 4 = 44.
			browse1.Height = browse1.TailleHeader + browse1.Tailleligne + browse1.DistanceAvecleBord * 2 + 4;

			if (browse1.IsHScrollVisible())
				browse1.Height += browse1.HauteurScrollBarH;

			// The panel ends 5 pixels below the browse, so it grows or shrinks with the scrollbar.
			vPanel1.Height = browse1.Top + browse1.Height + 5;
			this.ResumeLayout();
		}

		private void browse1_ChangeVisibleHScrollbar(object sender, EventArgs e)
		{
			ResizeBrowse1();
		}

		private void browse1_ApresRestaureColonnes(object sender, EventArgs e)
		{
			ResizeBrowse1();
		}

		private void browseGTCompat_AvantAddColonneTaille(object sender, BrowseEventColonnneTaille e)
		{
			e.ColonneTaille.FormatChamp = RepCommon.ColumnCasing.CaseSensitiveUpper;
			e.ColonneTaille.procStyle = _Transform;
		}

		private string _Transform(TemplateObjet.ParamsControl.IParamsValues UserParams, RepCommon.IDonneeTransform IDonneeTransform, object[] Reader)
		{
			return (Reader[0] as string).ToUpper();
		}

		#endregion

		#region CMetier de l'objet et Actions de l'objet RecordMetier

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// The record key _Reference is converted to a string to look up the grid.
			_MetierGrilleTaille = MetierGrilleTaille.LoadFromGrilleTaille(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
			return _MetierGrilleTaille;
		}

		protected override CMetier CreationMetier()
		{
			_MetierGrilleTaille = new MetierGrilleTaille(CurrentUser.Params);
			return _MetierGrilleTaille;
		}

		/// <summary>
		/// Cette méthode doit préparer les données pour en changer une le données du métier
		/// </summary>
		protected override void PrepareData()
		{
			base.PrepareData();
			// An empty label leaves the stored label unchanged, while the group and the use flag
			// are always overwritten.
			if(vTextBoxGT.Text!="")
				_MetierGrilleTaille.SetGrilleTailleLibelle(vTextBoxGT.Text);

			_MetierGrilleTaille.SetGrilleTailleGroupeClassification(schemaGCP.Text);

			_MetierGrilleTaille.Use = vCheckUse.Checked;
		}

		/// <summary>
		/// Methode appelle lorsque les données(passées en parametres) ont été chargées depuis la base de données
		/// Cette méthode doit utiliser LoadedData pour changer les contrôles graphiques
		/// </summary>
		/// <param name="LoadedData">Données chargées depuis la base.</param>
		protected override void DataLoaded(object LoadedData)
		{
			// Appends to the current group title instead of replacing it.
			vGroupMain.Text+=" : " + _MetierGrilleTaille.GetGrilleTailleLibelle();

			vTextBoxGT.Text = _MetierGrilleTaille.GetGrilleTailleLibelle();

			schemaGCP.Text = _MetierGrilleTaille.GetGrilleTailleGroupeClassification();

			vCheckUse.Checked = _MetierGrilleTaille.Use;
			// The browse is filled only after the object has been loaded, because it reads the
			// object's sizes.
			_AffecteListTaille();

		}

		/// <summary>
		/// Cette méthode doit vérifier la saisie dans les boites de textes
		/// Il est possible de mettre en évidence les erreurs en positionnant le focus
		///  puis en modifiant la couleur de fond des textbox
		/// </summary>
		/// <returns>True si les données sont correctes et False autrement</returns>
		protected override bool CheckData()
		{
			// Returns the object's own verdict; the callback only adds a visual hot spot, and any
			// error code not listed below gets no highlight.
			return
				_MetierGrilleTaille.CheckData(
					new LienSGBDM.ContexteFrontEnd(new ProgressTraitment(null, null, null)),
					new EventHandler<CMetier.CheckDataEventArgs>((object sender, CMetier.CheckDataEventArgs e) =>
					{
						switch (e.Erreur)
						{
							case (int)MetierGrilleTaille.CheckDataErrorStatus.ErrCheckLibelle:
								new VCtrlHotSpot(vTextBoxGT, 0x09000001);
								break;

							case (int)MetierGrilleTaille.CheckDataErrorStatus.ErrCheckGrilleVide:
								new VCtrlHotSpot(browse1, 0x09000001);
								break;

							case (int)MetierGrilleTaille.CheckDataErrorStatus.ErrCheckTailleVide:
								new VCtrlHotSpot(browse1, 0x0900009F);
								break;
						}
					}));
		}

		#endregion
	}
}
