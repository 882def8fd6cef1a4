/*
 * Shows accounting journals in a grid read from cpt_journal, left-joined to magasin and societe,
 * with editing done in ParamJournalModif. The constructor lays out the grid, sends the company
 * column through _Transform and shows the journal type as a JournauxCompta label.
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
	public class ParamJournal : ManagingWindow
	{
      #region Composants
      private BrowseColumnHeader bJournal;
      private BrowseColumnHeader bSociete;
      private BrowseColumnHeader bType2;
      #endregion

      #region Constructeur
      public ParamJournal()
		{
			InitializeComponent();
         AutoFormat.ForceFormat(bSociete, FormatHeaderType.FIRST, "m");
         // Must follow ForceFormat, which supplies the field list read here, so s1.nom comes after
         // it.
         bSociete.ChampSQL = string.Format("{0}, s1.nom", bSociete.ChampSQL);

         // Gestion des fonctions de transformation des colonnes
         bSociete.procStyle = _Transform;
			bSociete.Text  = LoadPack.Translate("Société ou Magasins");
			bSociete.InfoToolTip = LoadPack.Translate("Société ou Magasins du comptes");
			bType2.procStyle = CEnum<JournauxCompta>.PEnum;
		}
      #endregion

      #region _Transform - Procédure de transformation des colonnes
      private string _Transform(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object[] Reader)
      {
         // A non-null sixth value is styled and returned; otherwise the first five values go to
         // PMagasin.
         if (!(Reader[5] is DBNull) && Reader[5] != null)
         {
            return FormatString.Style((string)Reader[5]);
         }
         return PMagasin(UserParams, IDonneeTransform, Reader[0], Reader[1], Reader[2], Reader[3], Reader[4]);
      }
      #endregion

      #region Designer généré
      private void InitializeComponent()
      {
         this.bJournal = new Browse.BrowseColumnHeader();
         this.bSociete = new Browse.BrowseColumnHeader();
         this.bType2 = new Browse.BrowseColumnHeader();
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
         this.vLabelTxt.Text = "Gérez ici la liste de vos journaux de comptabilité.";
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
            this.bJournal,
            this.bSociete,
            this.bType2});
         this.browse.GuidBrowse = "{B1F79ED8-FD7F-4D41-A30C-257D4FB736E6}";
         this.browse.SauveIcone = true;
         this.browse.Size = new System.Drawing.Size(644, 158);
         this.browse.SqlAddTable = "cpt_journal AS cj LEFT JOIN magasin AS m ON(m.no_magasin = cj.no_magasin) LEFT JOIN" +
    " societe As s1 ON(s1.no_societe = cj.no_societe)";
         this.browse.SqlChampDeReference = "cj.no_cpt_journal";
         this.browse.TailleHeader = 20;
         this.browse.Tailleligne = 18;
         this.browse.TailleSupHeader = 20;
         this.vToolTip.SetToolTip(this.browse, "");
         this.browse.TypeFormSaisie = "BaseSetup.ParamJournalModif, BaseSetup";
         // 
         // bJournal
         // 
         this.bJournal.AutoGt = true;
         this.bJournal.ChampSQL = "cj.codejournal";
         this.bJournal.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bJournal.ColForeColor = System.Drawing.Color.Black;
         this.bJournal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bJournal.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bJournal.FormatChamp = RepCommon.ColumnCasing.UPPERCASE;
         this.bJournal.IconPackImg = null;
         this.bJournal.ListView = this.browse;
         this.bJournal.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bJournal.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bJournal.Text = "Journal";
         this.bJournal.Width = 90;
         // 
         // bSociete
         // 
         this.bSociete.AutoGt = true;
         this.bSociete.ChampSQL = "s.nom";
         this.bSociete.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bSociete.ColForeColor = System.Drawing.Color.Black;
         this.bSociete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bSociete.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bSociete.IconPackImg = null;
         this.bSociete.ImageIndex = 0;
         this.bSociete.ListView = this.browse;
         this.bSociete.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bSociete.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bSociete.Text = "Société";
         this.bSociete.Width = 120;
         // 
         // bType2
         // 
         this.bType2.AutoGt = true;
         this.bType2.ChampSQL = "cj.type";
         this.bType2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bType2.ColForeColor = System.Drawing.Color.Black;
         this.bType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bType2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.bType2.FormatChamp = RepCommon.ColumnCasing.USER;
         this.bType2.IconPackImg = null;
         this.bType2.ListView = this.browse;
         this.bType2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
         this.bType2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.bType2.Text = "Types";
         this.bType2.Width = 60;
         // 
         // ParamJournal
         // 
         this.ClientSize = new System.Drawing.Size(668, 291);
         this.Intro = "Gérez ici la liste de vos journaux de comptabilité.";
         this.MinimumSize = new System.Drawing.Size(676, 325);
         this.Name = "ParamJournal";
         this.Picture = "paramSociete";
         this.Rights = ((IOLicence.CSTRights)(278));
         this.Text = "Fenêtre des journaux";
         this.vToolTip.SetToolTip(this, "");
         ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
         this.vTabControl.ResumeLayout(false);
         this.vTabPageMain.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
