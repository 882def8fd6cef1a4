/*
 * Lists packages per size grid. Its designer setup builds a browse over colisgrille joined to
 * colistaille, grille_taille and marque, and names ParamGestionColisModif as the entry form.
 */
namespace BaseSetup
{
	using System.Windows.Forms;
	using System.Collections.Generic;


	using Listes;

	using Templates;

	using Parametre;

	using IOLicence;

	using LoadResources;

	using RepMetier;

	using RepCommon;

	using piu_GestionStock.Metier.BaseSetup;

	using AvControl;

	public class ParamGestionColis : ManagingWindow
	{
		private System.ComponentModel.IContainer components;
		private Browse.BrowseColumnHeader browseColumnHeader1;
		private Browse.BrowseColumnHeader browseColumnHeader2;
		private Browse.BrowseColumnHeader browseColumnHeader3;
		private Browse.BrowseColumnHeader browseColumnHeader4;

		#region Constructeur
		public ParamGestionColis()
		{
			InitializeComponent();
		}
		#endregion

		#region Méthodes

		/// <summary>
		/// The override is empty, so a filter passed in is ignored.
		/// </summary>
		public override void Filtre(object Filtre)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The browse takes l.piece as its GT data and l.ordre as its GT position.
		/// </summary>
		private void InitializeComponent()
		{
			this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
			this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
			this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
			this.browseColumnHeader4 = new Browse.BrowseColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
			this.vTabControl.SuspendLayout();
			this.vTabPageMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// vSeparator1
			// 
			this.vSeparator1.Size = new System.Drawing.Size(738, 16);
			this.vToolTip.SetToolTip(this.vSeparator1, "");
			// 
			// vSeparator2
			// 
			this.vSeparator2.Location = new System.Drawing.Point(8, 435);
			this.vSeparator2.Size = new System.Drawing.Size(794, 16);
			this.vToolTip.SetToolTip(this.vSeparator2, "");
			// 
			// vLabelTxt
			// 
			this.vLabelTxt.Size = new System.Drawing.Size(730, 40);
			this.vLabelTxt.Text = "Gérer ici les colis pour les grilles de tailles.";
			this.vToolTip.SetToolTip(this.vLabelTxt, "");
			// 
			// vButtonClose
			// 
			this.vButtonClose.Location = new System.Drawing.Point(727, 451);
			this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
			// 
			// vButtonSelect
			// 
			this.vButtonSelect.Location = new System.Drawing.Point(630, 451);
			this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l'élément");
			// 
			// vButtonCreate
			// 
			this.vButtonCreate.Location = new System.Drawing.Point(8, 451);
			this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
			// 
			// vButtonModify
			// 
			this.vButtonModify.Location = new System.Drawing.Point(88, 451);
			this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
			// 
			// vButtonDelete
			// 
			this.vButtonDelete.Location = new System.Drawing.Point(168, 451);
			this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
			// 
			// vPictureBox
			// 
			this.vPictureBox.ImageFromIconPack = "paramGroupeTailles";
			this.vToolTip.SetToolTip(this.vPictureBox, "");
			// 
			// vTabControl
			// 
			this.vTabControl.Size = new System.Drawing.Size(794, 379);
			this.vToolTip.SetToolTip(this.vTabControl, "");
			// 
			// vTabPageMain
			// 
			this.vTabPageMain.Size = new System.Drawing.Size(786, 353);
			this.vToolTip.SetToolTip(this.vTabPageMain, "");
			// 
			// browse
			// 
			this.browse.AutoGT = true;
			this.browse.AutoNum = true;
			this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
			this.browseColumnHeader1,
			this.browseColumnHeader2,
			this.browseColumnHeader3,
			this.browseColumnHeader4});
			this.browse.CreeGT = true;
			this.browse.FormatChamp = ColumnCasing.Saisie;
			this.browse.GuidBrowse = "{21023EB1-0AD2-4F81-9DD7-12D72018657D}";
			this.browse.Size = new System.Drawing.Size(786, 353);
			this.browse.SqlAddOrder = "gq.no_colisgrille";
			this.browse.SqlAddTable = "colisgrille AS gq LEFT JOIN colistaille as l USING(no_colisgrille) LEFT JOIN grille_taille as gt USING(no_grille_taille) LEFT JOIN marque as ma USING(no_marque)";
			this.browse.SqlChampDeReference = "gq.no_colisgrille";
			this.browse.SqlChampDonneeGT = "l.piece";
			this.browse.SqlPosGT = "l.ordre";
			this.browse.TailleHeader = 20;
			this.browse.Tailleligne = 18;
			this.browse.TailleSupHeader = 20;
			this.vToolTip.SetToolTip(this.browse, "");
			this.browse.TypeFormSaisie = "BaseSetup.ParamGestionColisModif, BaseSetup";
			// 
			// vToolTip
			// 
			this.vToolTip.AutoPopDelay = 4800;
			// 
			// browseColumnHeader1
			// 
			this.browseColumnHeader1.AutoGt = true;
			this.browseColumnHeader1.ChampSQL = "gq.libelle";
			this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.ImageIndex = 0;
			this.browseColumnHeader1.ListView = this.browse;
			this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader1.Text = "Libellé";
			this.browseColumnHeader1.Width = 150;
			// 
			// browseColumnHeader2
			// 
			this.browseColumnHeader2.AutoGt = true;
			this.browseColumnHeader2.ChampSQL = "gt.libelle";
			this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader2.IconPackImg = null;
			this.browseColumnHeader2.ListView = this.browse;
			this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader2.Text = "Grille de taille";
			this.browseColumnHeader2.Width = 120;
			// 
			// browseColumnHeader3
			// 
			this.browseColumnHeader3.AutoGt = true;
			this.browseColumnHeader3.ChampSQL = "ma.nom";
			this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader3.IconPackImg = null;
			this.browseColumnHeader3.ListView = this.browse;
			this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader3.Text = "Marque";
			this.browseColumnHeader3.Width = 120;
			// 
			// browseColumnHeader4
			// 
			this.browseColumnHeader4.AutoGt = true;
			this.browseColumnHeader4.ChampSQL = "gq.colors";
			this.browseColumnHeader4.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader4.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeader4.IconPackImg = null;
			this.browseColumnHeader4.ListView = this.browse;
			this.browseColumnHeader4.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeader4.ReturnLigne = true;
			this.browseColumnHeader4.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeader4.Text = "Liste des couleurs";
			this.browseColumnHeader4.Width = 120;
			// 
			// ParamGestionColis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(810, 488);
			this.Intro = "Gérer ici les colis pour les grilles de tailles.";
			this.Name = "ParamGestionColis";
			this.Picture = "paramGroupeTailles";
			this.Rights = CSTRights.ParamGestionColis;
			this.Text = "Fenêtre de gestion des colis";
			this.vToolTip.SetToolTip(this, "");
			((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
			this.vTabControl.ResumeLayout(false);
			this.vTabPageMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
