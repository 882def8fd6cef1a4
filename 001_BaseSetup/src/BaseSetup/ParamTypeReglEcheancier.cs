/*
 * Lists the supplier payment-schedule types from the regech table by label, keyed on r.no_regech,
 * and opens ParamTypeReglEcheancierModif as its entry form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LoadResources;
using AvTextBox;
using Browse;
using ConstEnum;
using logger;
using IOLicence;
using Listes;

using AvControl;
using AvForm;
using AvSaisie;

using RepMetier;
using RepGestionBase;
using RepGestionSQL;
using RepCommon;

using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de ParamTypeReglEcheancier.
	/// </summary>
	public class ParamTypeReglEcheancier : Templates.ManagingWindow
	{
		/// <summary> 
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The only column, bound to r.libelle.
		/// </summary>
		private Browse.BrowseColumnHeader browseColumnHeader1;

		#region Constructeur
		public ParamTypeReglEcheancier()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			// Must follow InitializeComponent, which creates browseColumnHeader1. The forced
			// format is the pointage one with the argument "r".
			Browse.AutoFormat.ForceFormat(browseColumnHeader1, Browse.FormatHeaderType.fhtPointage, new System.String[]{
																															"r"});									
			
		}
		#endregion  Constructeur
		
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, and the base window is
			// then always allowed to release its own.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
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
            this.vLabelTxt.Size = new System.Drawing.Size(376, 40);
            this.vLabelTxt.Text = "Les types de réglement échéancier vous permettent de choisir la manière de payer v" +
    "os fournisseurs.";
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            // 
            // vButtonClose
            // 
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            // 
            // vButtonCreate
            // 
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramModReg";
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
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader1});
            this.browse.SqlAddTable = "regech AS r";
            this.browse.SqlChampDeReference = "r.no_regech";
            this.browse.GuidBrowse = "{E9B68B07-9003-4F6D-85B8-CE1AF8A590B8}";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamTypeReglEcheancierModif, BaseSetup";
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.ChampSQL = "r.libelle";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 0;
            this.browseColumnHeader1.ListView = this.browse;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader1.Text = "Règlement";
            this.browseColumnHeader1.Width = 150;
            // 
            // ParamTypeReglEcheancier
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(448, 291);
            this.Intro = "Les types de réglement échéancier vous permettent de choisir la manière de payer v" +
    "os fournisseurs.";
            this.Name = "ParamTypeReglEcheancier";
            this.Picture = "paramModReg";
            this.Rights = ((IOLicence.CSTRights)(((((((IOLicence.CSTRights.ChercherLigne | IOLicence.CSTRights.Modifier) 
            | IOLicence.CSTRights.Créer) 
            | IOLicence.CSTRights.Supprimer) 
            | IOLicence.CSTRights.Consulter) 
            | IOLicence.CSTRights.Dupliquer) 
            | IOLicence.CSTRights.Filtrer)));
            this.Text = "Fenêtre des types de réglement échéancier fournisseurs";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion Code généré par le Concepteur Windows Form
	}
}
