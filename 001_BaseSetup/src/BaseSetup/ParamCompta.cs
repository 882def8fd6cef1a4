/*
 * Shows accounting accounts in a grid read from cpt_compte, left-joined to magasin and societe,
 * with editing done in ParamComptaModif. The constructor lays out the grid, then points the
 * store/company column at _Transform and the link and direction columns at enum labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LoadResources;
using Templates;
using TemplateObjet.ParamsControl;
using Browse;
using Listes;
using IOLicence;
using RepCommon;
using static RepCommon.ProcedureFormatage;
using TemplateObjet.API;




namespace BaseSetup
{
	public class ParamCompta : ManagingWindow
	{
      #region Composants
      private BrowseColumnHeader bCompte;
      private BrowseColumnHeader bMagasin;
      private BrowseColumnHeader bLien;
      private BrowseColumnHeader bSens;
      private BrowseColumnHeader blibelle;
      private BrowseColumnHeader bTva;
      private BrowseColumnHeader bInfo;
      #endregion

      #region Constructeur
      public ParamCompta()
		{
         InitializeComponent();
         AutoFormat.ForceFormat(bMagasin, FormatHeaderType.FIRST, "m");
         // Must follow ForceFormat, which supplies the field list read here; s1.nom is appended
         // after it.
         bMagasin.ChampSQL = string.Format("{0}, s1.nom", bMagasin.ChampSQL);

         // Gestion des fonctions de transformation des colonnes
         bMagasin.procStyle = _Transform;
			bMagasin.Text  = LoadPack.Translate("Société ou Magasins");
			bMagasin.InfoToolTip = LoadPack.Translate("Société ou Magasins du comptes");
			bLien.procStyle = CEnum<LienCompta>.PEnum;
			bSens.procStyle = CEnum<SensCompta>.PEnum;         
		}
      #endregion

      #region _Transform - Procédure de transformation des colonnes
      private string _Transform(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object[] Reader)
      {
         // A non-null sixth value is styled and shown on its own; otherwise the first five values
         // go to PMagasin.
         if (!(Reader[5] is DBNull) && Reader[5] != null)
         {
            return FormatString.Style((string)Reader[5]);
         }
         return PMagasin(UserParams, IDonneeTransform, Reader[0], Reader[1], Reader[2], Reader[3], Reader[4]);
      }
      #endregion      

      #region Designer généré
      /// <summary>
      /// The Liens column is a subquery that lists the payment mode codes of 'M' links, joined with
      /// ' / '.
      /// </summary>
      private void InitializeComponent()
      {
         this.bCompte = new Browse.BrowseColumnHeader();
         this.bMagasin = new Browse.BrowseColumnHeader();
         this.bLien = new Browse.BrowseColumnHeader();
         this.bSens = new Browse.BrowseColumnHeader();
         this.blibelle = new Browse.BrowseColumnHeader();
         this.bInfo = new Browse.BrowseColumnHeader();
         this.bTva = new Browse.BrowseColumnHeader();
         ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
         this.vTabControl.SuspendLayout();
         this.vTabPageMain.SuspendLayout();
         this.SuspendLayout();
         // 
         // vSeparator1
         // 
         this.vSeparator1.Size = new System.Drawing.Size(596, 16);
         this.vToolTip.SetToolTip(this.vSeparator1, "");
         // 
         // vSeparator2
         // 
         this.vSeparator2.Size = new System.Drawing.Size(652, 16);
         this.vToolTip.SetToolTip(this.vSeparator2, "");
         // 
         // vLabelTxt
         // 
         this.vLabelTxt.Size = new System.Drawing.Size(588, 40);
         this.vLabelTxt.Text = "Gérez ici la liste de vos comptes de comptabilité.";
         this.vToolTip.SetToolTip(this.vLabelTxt, "");
         // 
         // vButtonClose
         // 
         this.vButtonClose.Location = new System.Drawing.Point(580, 256);
         this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
         // 
         // vButtonSelect
         // 
         this.vButtonSelect.Location = new System.Drawing.Point(476, 256);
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
         this.vPictureBox.ImageFromIconPack = "paramSociete";
         this.vToolTip.SetToolTip(this.vPictureBox, "");
         // 
         // vTabControl
         // 
         this.vTabControl.Size = new System.Drawing.Size(652, 184);
         this.vToolTip.SetToolTip(this.vTabControl, "");
         // 
         // vTabPageMain
         // 
         this.vTabPageMain.Size = new System.Drawing.Size(644, 158);
         this.vToolTip.SetToolTip(this.vTabPageMain, "");
         // 
         // browse
         // 
         this.browse.Columns.AddRange(new Browse.BrowseColumnHeader[] {
            this.bCompte,
            this.bMagasin,
            this.bLien,
            this.bSens,
            this.blibelle,
            this.bInfo,
            this.bTva});
         this.browse.GuidBrowse = "{AD628FBF-93D7-4ABB-AF71-B367DD273E25}";
         this.browse.SauveIcone = true;
         this.browse.Size = new System.Drawing.Size(644, 158);
         this.browse.SqlAddTable = "cpt_compte AS cc LEFT JOIN magasin AS m ON(m.no_magasin = cc.no_magasin) LEFT JOIN " +
    "societe AS s1 ON(s1.no_societe = cc.no_societe)";
         this.browse.SqlChampDeReference = "cc.no_cpt_compte";
         this.browse.TailleHeader = 20;
         this.browse.Tailleligne = 18;
         this.browse.TailleSupHeader = 20;
         this.vToolTip.SetToolTip(this.browse, "");
         this.browse.TypeFormSaisie = "BaseSetup.ParamComptaModif, BaseSetup";
         this.vToolTip.AutoPopDelay = 4800;
         // 
         // bCompte
         // 
         this.bCompte.AutoGt = true;
         this.bCompte.ChampSQL = "cc.compte";
         this.bCompte.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bCompte.ColForeColor = System.Drawing.Color.Black;
         this.bCompte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bCompte.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bCompte.FormatChamp = RepCommon.ColumnCasing.UPPERCASE;
         this.bCompte.IconPackImg = null;
         this.bCompte.ListView = this.browse;
         this.bCompte.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bCompte.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bCompte.Text = "Comptes";
         this.bCompte.Width = 90;
         // 
         // bMagasin
         // 
         this.bMagasin.AutoGt = true;
         this.bMagasin.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bMagasin.ColForeColor = System.Drawing.Color.Black;
         this.bMagasin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bMagasin.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bMagasin.IconPackImg = null;
         this.bMagasin.InfoToolTip = "Sociétés ou magasins du compte";
         this.bMagasin.ListView = this.browse;
         this.bMagasin.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bMagasin.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bMagasin.Text = "Sociétés/Magasins";
         this.bMagasin.Width = 220;
         // 
         // bLien
         // 
         this.bLien.AutoGt = true;
         this.bLien.ChampSQL = "cc.lien";
         this.bLien.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bLien.ColForeColor = System.Drawing.Color.Black;
         this.bLien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bLien.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bLien.FormatChamp = RepCommon.ColumnCasing.USER;
         this.bLien.IconPackImg = null;
         this.bLien.ListView = this.browse;
         this.bLien.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bLien.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bLien.Text = "Type de liens";
         this.bLien.Width = 90;
         // 
         // bSens
         // 
         this.bSens.AutoGt = true;
         this.bSens.ChampSQL = "cc.sens";
         this.bSens.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bSens.ColForeColor = System.Drawing.Color.Black;
         this.bSens.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bSens.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bSens.FormatChamp = RepCommon.ColumnCasing.USER;
         this.bSens.IconPackImg = null;
         this.bSens.ListView = this.browse;
         this.bSens.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bSens.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bSens.Text = "Sens";
         this.bSens.Width = 60;
         // 
         // blibelle
         // 
         this.blibelle.AutoGt = true;
         this.blibelle.ChampSQL = "cc.libelle";
         this.blibelle.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.blibelle.ColForeColor = System.Drawing.Color.Black;
         this.blibelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.blibelle.ForeColor = System.Drawing.SystemColors.ControlText;
         this.blibelle.IconPackImg = null;
         this.blibelle.ListView = this.browse;
         this.blibelle.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.blibelle.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.blibelle.Text = "Libellé";
         this.blibelle.Width = 90;
         // 
         // bInfo
         // 
         this.bInfo.AutoGt = true;
         this.bInfo.ChampSQL = "(SELECT REPLACE(GROUP_CONCAT(IFNULL(me.code,\';\')), \';\', \' / \') FROM cpt_lie_mode" +
    "_reglement lm LEFT JOIN mode_reglement AS me ON(me.no_mode_reglement=lm.no_mode_r" +
    "eglement) WHERE lm.no_compte_site = cc.no_cpt_compte AND lm.lien = \'M\' GROUP BY" +
    " lm.no_compte_site)";
         this.bInfo.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bInfo.ColForeColor = System.Drawing.Color.Black;
         this.bInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bInfo.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bInfo.FormatChamp = RepCommon.ColumnCasing.SENTENCECASE;
         this.bInfo.IconPackImg = null;
         this.bInfo.ListView = this.browse;
         this.bInfo.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bInfo.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bInfo.Text = "Liens";
         this.bInfo.Width = 120;
         // 
         // bTva
         // 
         this.bTva.AutoGt = true;
         this.bTva.ChampSQL = "cc.cpt_acomptetva";
         this.bTva.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bTva.ColForeColor = System.Drawing.Color.Black;
         this.bTva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bTva.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bTva.FormatChamp = RepCommon.ColumnCasing.YESNO;
         this.bTva.IconPackImg = null;
         this.bTva.ListView = this.browse;
         this.bTva.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bTva.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bTva.Text = "Acompte TVA";
         this.bTva.Width = 60;
         // 
         // ParamCompta
         // 
         this.ClientSize = new System.Drawing.Size(668, 291);
         this.Intro = "Gérez ici la liste de vos comptes de comptabilité.";
         this.MinimumSize = new System.Drawing.Size(676, 325);
         this.Name = "ParamCompta";
         this.Picture = "paramSociete";
         this.Rights = ((IOLicence.CSTRights)(278));
         this.Text = "Fenêtre des comptes de comptabilité";
         this.vToolTip.SetToolTip(this, "");
         ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
         this.vTabControl.ResumeLayout(false);
         this.vTabPageMain.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
