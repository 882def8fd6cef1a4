/*
 * Shows one of four level-based input grids in a managing window, where a browse list lists the
 * "libelle" column of the chosen level's table. Setting Grille points the browse at that level's
 * table, key column and browse identifier, and titles the window with the level label from the
 * current user's parameters. UpdateIU refreshes only that title. Each browse action passes the
 * level on as its context, and each subclass fixes one level in its constructor.
 */
using System;
using Templates;
using Browse;
using Listes;
using LoadResources;
using Parametre;

namespace BaseSetup.AideSaisie
{
	/// <summary>
	/// Description résumée de GrilleNiveau.
	/// </summary>
	public class GrilleNiveau : ManagingWindow
	{
		/// <summary>
		/// Each value selects a table grilleniveauN, its key no_grilleniveauN and the caption label
		/// NiveauN.
		/// </summary>
		public enum TypeGrille
		{
			Niveau1,
			Niveau2,
			Niveau3,
			Niveau4
		}

		private TypeGrille _Grille;

		public TypeGrille Grille
		{
			get { return _Grille; }
			// For example, Niveau2 sets table grilleniveau2, key no_grilleniveau2, its own browse
			// identifier and a title built from the user's Niveau2 label. It must run after
			// InitializeComponent, which assigns the designer's GuidBrowse and would otherwise
			// replace this one.
			set
			{
				_Grille = value;
				switch (_Grille)
				{
					case TypeGrille.Niveau1:
						this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
						browse.SqlAddTable = "grilleniveau1";
						browse.SqlChampDeReference = "no_grilleniveau1";
						browse.GuidBrowse = "{E35D8CD6-4FF6-4B29-8326-AF84C813EE99}";
						break;
					case TypeGrille.Niveau2:
						this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau2);
						browse.SqlAddTable = "grilleniveau2";
						browse.SqlChampDeReference = "no_grilleniveau2";
						browse.GuidBrowse = "{629DAF7D-5521-44B6-AF97-6663D9589B50}";
						break;
					case TypeGrille.Niveau3:
						this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau3);
						browse.SqlAddTable = "grilleniveau3";
						browse.SqlChampDeReference = "no_grilleniveau3";
						browse.GuidBrowse = "{08E43CB0-E1C7-4DDC-A45F-534289C328A3}";
						break;
					case TypeGrille.Niveau4:
						this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau4);
						browse.SqlAddTable = "grilleniveau4";
						browse.SqlChampDeReference = "no_grilleniveau4";
						browse.GuidBrowse = "{C28067AC-7FA3-4042-8F48-D715DE478501}";
						break;
				}
			}
		}

		private System.ComponentModel.IContainer components;

		public GrilleNiveau()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Design mode returns before the base update. Only the title is rebuilt, so a changed
		/// level label shows while the browse's table settings stay as they are.
		/// </summary>
		public override void UpdateIU(TemplateObjet.UserConfort UserConfort)
		{
			if (Params.DesignMode) return;
			base.UpdateIU(UserConfort);
			switch (_Grille)
			{
				case TypeGrille.Niveau1:
					this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
					break;
				case TypeGrille.Niveau2:
					this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau2);
					break;
				case TypeGrille.Niveau3:
					this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau3);
					break;
				case TypeGrille.Niveau4:
					this.Text = LoadPack.StringFormat("Grille de saisie de \"{0}\"", Parametre.CurrentUser.Params.LocalComportement.Niveau4);
					break;
			}
		}
		/// <summary>
		/// Create, modify, select and delete all hand the current level to the browse as context.
		/// </summary>
		private void browse_EventCreation(object sender, BrowseEventDataArgs e)
		{
			e.BrowseContext = this.Grille;
		}

		private void browse_EventModification(object sender, BrowseEventDataArgs e)
		{
			e.BrowseContext = this.Grille;
		}

		private void browse_EventSelection(object sender, BrowseEventDataArgs e)
		{
			e.BrowseContext = this.Grille;
		}

		private void browse_EventSuppression(object sender, BrowseEventDataArgs e)
		{
			e.BrowseContext = this.Grille;
		}

		/// <summary>
		/// The components container is released only on an explicit dispose, and the base is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
			this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
			((System.Windows.Forms.Control)(this.vTabControl)).SuspendLayout();
			((System.Windows.Forms.Control)(this.vTabPageMain)).SuspendLayout();
			((System.Windows.Forms.Control)(this)).SuspendLayout();
			// 
			// vSeparator1
			// 
			this.vToolTip.SetToolTip(this.vSeparator1, "");
			// 
			// vSeparator2
			// 
			this.vToolTip.SetToolTip(this.vSeparator2, "");
			// 
			// vLabelTxt
			// 
			this.vToolTip.SetToolTip(this.vLabelTxt, "");
			// 
			// vButtonClose
			// 
			this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
			// 
			// vButtonSelect
			// 
			this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l'élément");
			// 
			// vButtonCreate
			// 
			this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
			// 
			// vButtonModify
			// 
			this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
			// 
			// vButtonDelete
			// 
			this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
			// 
			// vPictureBox
			// 
			this.vPictureBox.ImageFromIconPack = "paramNiveau";
			this.vToolTip.SetToolTip(this.vPictureBox, "");
			// 
			// vTabControl
			// 
			this.vToolTip.SetToolTip(this.vTabControl, "");
			// 
			// vTabPageMain
			// 
			this.vToolTip.SetToolTip(this.vTabPageMain, "");
			// 
			// browse
			// 
			((Listes.ListColumnHeader)(this.browse.Columns)).AddRange(new Listes.BColumnHeader[] {
																																			 this.browseColumnHeader1});
			this.browse.GuidBrowse = "{66738F17-4AA8-457F-B333-EE33D7493488}";
			this.browse.Rights = ((IOLicence.CSTRights)(209));
			this.browse.TailleHeader = 20;
			this.browse.Tailleligne = 18;
			this.browse.TailleSupHeader = 20;
			this.vToolTip.SetToolTip(this.browse, "");
			this.browse.TypeFormSaisie = "BaseSetup.AideSaisie.SaisieGrilleNiveau, BaseSetup";
			this.browse.EventCreation += new Listes.EventData(this.browse_EventCreation);
			this.browse.EventModification += new Listes.EventData(this.browse_EventModification);
			this.browse.EventSuppression += new Listes.EventData(this.browse_EventSuppression);
			this.browse.EventSelection += new Listes.EventData(this.browse_EventSelection);
			// 
			// browseColumnHeader1
			// 
			this.browseColumnHeader1.AutoGt = true;
			this.browseColumnHeader1.ChampSQL = "libelle";
			this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.ListView = this.browse;
			this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.browseColumnHeader1.Text = "Libellé";
			this.browseColumnHeader1.Width = 200;
			// 
			// GrilleNiveau
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(448, 286);
			this.Name = "GrilleNiveau";
			this.Picture = "paramNiveau";
			this.Text = "GrilleNiveau";
			this.vToolTip.SetToolTip(this, "");
			((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
			((System.Windows.Forms.Control)(this.vTabControl)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.vTabPageMain)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this)).ResumeLayout(false);
		}
		#endregion

		private BrowseColumnHeader browseColumnHeader1;

	}

	/// <summary>
	/// The base constructor has already run InitializeComponent, so this level setting overrides
	/// the designer's browse identifier.
	/// </summary>
	public class GrilleNiveau1 : GrilleNiveau
	{
		public GrilleNiveau1()
		{
			this.Grille = GrilleNiveau.TypeGrille.Niveau1;
		}
	}

	public class GrilleNiveau2 : GrilleNiveau
	{
		public GrilleNiveau2()
		{
			this.Grille = GrilleNiveau.TypeGrille.Niveau2;
		}
	}

	public class GrilleNiveau3 : GrilleNiveau
	{
		public GrilleNiveau3()
		{
			this.Grille = GrilleNiveau.TypeGrille.Niveau3;
		}
	}

	public class GrilleNiveau4 : GrilleNiveau
	{
		public GrilleNiveau4()
		{
			this.Grille = GrilleNiveau.TypeGrille.Niveau4;
		}
	}
}
