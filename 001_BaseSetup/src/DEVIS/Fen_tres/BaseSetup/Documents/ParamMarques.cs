/*
 * Lists brands from the marque table, joined to pays, in a twelve-column browse grid that opens
 * ParamMarquesModif for editing. The second constructor and Filtre each restrict the rows to
 * brands linked to one supplier through the LienFourMarque table, doubling any quotes in the
 * supplier number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AvControl;
using AvSaisie;
using Browse;
using DesignProgress;
using IOLicence;
using Listes;
using RepCommon;
using RepGestionBase;
using RepMetier;
using Templates;
using VegaControl;

namespace BaseSetup
{
	public class ParamMarques : ManagingWindow
	{
		private BrowseColumnHeader browseColumnHeader1;
		private BrowseColumnHeader browseColumnHeader2;
		private BrowseColumnHeader browseColumnHeader3;
		private BrowseColumnHeader browseColumnHeader4;
		private BrowseColumnHeader browseColumnHeader5;
		private BrowseColumnHeader browseColumnHeader6;
		private BrowseColumnHeader browseColumnHeader7;
		private BrowseColumnHeader browseColumnHeader8;
		private BrowseColumnHeader browseColumnHeader9;
		private BrowseColumnHeader browseColumnHeader10;
		private BrowseColumnHeader browseColumnHeader11;
		private BrowseColumnHeader browseColumnHeader12;

		public ParamMarques()
		{
			this.InitializeComponent();
			// Only this constructor forces telephone, second-telephone and fax formatting on the
			// Tel1, Tel2 and fax columns under the alias m.
			AutoFormat.ForceFormat(this.browseColumnHeader7, FormatHeaderType.Telephone, new string[] { "m" });
			AutoFormat.ForceFormat(this.browseColumnHeader8, FormatHeaderType.Telephone2, new string[] { "m" });
			AutoFormat.ForceFormat(this.browseColumnHeader9, FormatHeaderType.Fax, new string[] { "m" });
		}

		public ParamMarques(string NumFourn)
		{
			this.InitializeComponent();
			// Overrides the FROM clause that InitializeComponent set, so the link rows drive the
			// list; a null supplier number becomes an empty string.
			this.browse.SqlAddTable = "LienFourMarque as lfm left join marque as m on (lfm.no_marque = m.no_marque) left join pays as p on (p.no_pays = m.no_pays)";
			this.browse.SqlAddWhere = "lfm.no_fournisseur = '" + (NumFourn ?? "").Replace("'", "''") + "'";
		}

		private void InitializeComponent()
		{
			this.browseColumnHeader1 = new BrowseColumnHeader();
			this.browseColumnHeader2 = new BrowseColumnHeader();
			this.browseColumnHeader3 = new BrowseColumnHeader();
			this.browseColumnHeader4 = new BrowseColumnHeader();
			this.browseColumnHeader5 = new BrowseColumnHeader();
			this.browseColumnHeader6 = new BrowseColumnHeader();
			this.browseColumnHeader7 = new BrowseColumnHeader();
			this.browseColumnHeader8 = new BrowseColumnHeader();
			this.browseColumnHeader9 = new BrowseColumnHeader();
			this.browseColumnHeader10 = new BrowseColumnHeader();
			this.browseColumnHeader11 = new BrowseColumnHeader();
			this.browseColumnHeader12 = new BrowseColumnHeader();
			((ISupportInitialize)this.vPictureBox).BeginInit();
			this.vTabControl.SuspendLayout();
			this.vTabPageMain.SuspendLayout();
			base.SuspendLayout();
			this.vSeparator1.Size = new Size(377, 16);
			this.vToolTip.SetToolTip(this.vSeparator1, "");
			this.vSeparator2.Location = new Point(8, 277);
			this.vSeparator2.Size = new Size(433, 10);
			this.vToolTip.SetToolTip(this.vSeparator2, "");
			this.vLabelTxt.Size = new Size(369, 40);
			this.vLabelTxt.Text = "Les marques sont dissociées des fournisseurs. Un fournisseur vous livre une ou plusieurs marques.";
			this.vToolTip.SetToolTip(this.vLabelTxt, "");
			this.vButtonClose.Location = new Point(366, 293);
			this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
			this.vButtonSelect.Location = new Point(269, 293);
			this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l'élément");
			this.vButtonCreate.Location = new Point(8, 293);
			this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
			this.vButtonModify.Location = new Point(88, 293);
			this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
			this.vButtonDelete.Location = new Point(169, 293);
			this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
			this.vPictureBox.ImageFromIconPack = "paramMarque";
			this.vToolTip.SetToolTip(this.vPictureBox, "");
			this.vTabControl.Size = new Size(433, 222);
			this.vToolTip.SetToolTip(this.vTabControl, "");
			this.vTabPageMain.Size = new Size(425, 196);
			this.vToolTip.SetToolTip(this.vTabPageMain, "");
			this.browse.Columns.AddRange(new BColumnHeader[]
			{
				this.browseColumnHeader1,
				this.browseColumnHeader2,
				this.browseColumnHeader3,
				this.browseColumnHeader4,
				this.browseColumnHeader5,
				this.browseColumnHeader6,
				this.browseColumnHeader7,
				this.browseColumnHeader8,
				this.browseColumnHeader9,
				this.browseColumnHeader10,
				this.browseColumnHeader11,
				this.browseColumnHeader12
			});
			this.browse.GuidBrowse = "{3136E2B2-9E1E-47F7-BE8B-4367845B391A}";
			this.browse.SauveIcone = true;
			this.browse.Size = new Size(425, 196);
			this.browse.SqlAddTable = "marque as m left join pays as p on (p.no_pays = m.no_pays)";
			this.browse.SqlChampDeReference = "m.no_marque";
			this.browse.TailleHeader = 20;
			this.browse.Tailleligne = 18;
			this.browse.TailleSupHeader = 20;
			this.vToolTip.SetToolTip(this.browse, "");
			this.browse.TypeFormSaisie = "BaseSetup.ParamMarquesModif, BaseSetup";
			this.browseColumnHeader1.AutoGt = true;
			this.browseColumnHeader1.ChampSQL = "m.nom";
			this.browseColumnHeader1.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader1.ColForeColor = Color.Black;
			this.browseColumnHeader1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader1.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader1.FormatChamp = ColumnCasing.UpperCase;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.ImageIndex = 0;
			this.browseColumnHeader1.ListView = this.browse;
			this.browseColumnHeader1.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader1.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader1.Text = "Désignation";
			this.browseColumnHeader1.Width = 200;
			this.browseColumnHeader2.AutoGt = true;
			this.browseColumnHeader2.ChampSQL = "m.adresse1";
			this.browseColumnHeader2.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader2.ColForeColor = Color.Black;
			this.browseColumnHeader2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader2.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader2.FormatChamp = ColumnCasing.Casse;
			this.browseColumnHeader2.IconPackImg = null;
			this.browseColumnHeader2.ListView = this.browse;
			this.browseColumnHeader2.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader2.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader2.Text = "Adresse";
			this.browseColumnHeader2.Width = 120;
			this.browseColumnHeader3.AutoGt = true;
			this.browseColumnHeader3.ChampSQL = "m.adresse2";
			this.browseColumnHeader3.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader3.ColForeColor = Color.Black;
			this.browseColumnHeader3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader3.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader3.FormatChamp = ColumnCasing.Casse;
			this.browseColumnHeader3.IconPackImg = null;
			this.browseColumnHeader3.ListView = this.browse;
			this.browseColumnHeader3.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader3.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader3.Text = "Adresse (2)";
			this.browseColumnHeader3.Width = 100;
			this.browseColumnHeader4.AutoGt = true;
			this.browseColumnHeader4.ChampSQL = "m.adresse3";
			this.browseColumnHeader4.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader4.ColForeColor = Color.Black;
			this.browseColumnHeader4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader4.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader4.FormatChamp = ColumnCasing.Casse;
			this.browseColumnHeader4.IconPackImg = null;
			this.browseColumnHeader4.ListView = this.browse;
			this.browseColumnHeader4.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader4.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader4.Text = "Adresse (3)";
			this.browseColumnHeader4.Width = 60;
			this.browseColumnHeader5.AutoGt = true;
			this.browseColumnHeader5.ChampSQL = "m.code_postal";
			this.browseColumnHeader5.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader5.ColForeColor = Color.Black;
			this.browseColumnHeader5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader5.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader5.IconPackImg = null;
			this.browseColumnHeader5.ListView = this.browse;
			this.browseColumnHeader5.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader5.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader5.Text = "Code Postal";
			this.browseColumnHeader5.Width = 60;
			this.browseColumnHeader6.AutoGt = true;
			this.browseColumnHeader6.ChampSQL = "m.ville";
			this.browseColumnHeader6.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader6.ColForeColor = Color.Black;
			this.browseColumnHeader6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader6.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader6.FormatChamp = ColumnCasing.UpperCase;
			this.browseColumnHeader6.IconPackImg = null;
			this.browseColumnHeader6.ListView = this.browse;
			this.browseColumnHeader6.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader6.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader6.Text = "Ville";
			this.browseColumnHeader6.Width = 60;
			this.browseColumnHeader7.AutoGt = true;
			this.browseColumnHeader7.ChampSQL = "m.Tel1";
			this.browseColumnHeader7.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader7.ColForeColor = Color.Black;
			this.browseColumnHeader7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader7.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader7.IconPackImg = null;
			this.browseColumnHeader7.ListView = this.browse;
			this.browseColumnHeader7.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader7.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader7.Text = "Téléphone";
			this.browseColumnHeader7.Width = 70;
			this.browseColumnHeader8.AutoGt = true;
			this.browseColumnHeader8.ChampSQL = "m.Tel2";
			this.browseColumnHeader8.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader8.ColForeColor = Color.Black;
			this.browseColumnHeader8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader8.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader8.IconPackImg = null;
			this.browseColumnHeader8.ListView = this.browse;
			this.browseColumnHeader8.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader8.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader8.Text = "Téléphone (2)";
			this.browseColumnHeader8.Width = 70;
			this.browseColumnHeader9.AutoGt = true;
			this.browseColumnHeader9.ChampSQL = "m.fax";
			this.browseColumnHeader9.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader9.ColForeColor = Color.Black;
			this.browseColumnHeader9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader9.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader9.IconPackImg = null;
			this.browseColumnHeader9.ListView = this.browse;
			this.browseColumnHeader9.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader9.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader9.Text = "Fax";
			this.browseColumnHeader9.Width = 60;
			this.browseColumnHeader10.AutoGt = true;
			this.browseColumnHeader10.ChampSQL = "m.mail_sc";
			this.browseColumnHeader10.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader10.ColForeColor = Color.Black;
			this.browseColumnHeader10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader10.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader10.FormatChamp = ColumnCasing.Normal;
			this.browseColumnHeader10.IconPackImg = null;
			this.browseColumnHeader10.ListView = this.browse;
			this.browseColumnHeader10.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader10.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader10.Text = "EMail Service Commercial";
			this.browseColumnHeader10.Width = 60;
			this.browseColumnHeader11.AutoGt = true;
			this.browseColumnHeader11.ChampSQL = "m.mail_sl";
			this.browseColumnHeader11.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader11.ColForeColor = Color.Black;
			this.browseColumnHeader11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader11.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader11.FormatChamp = ColumnCasing.Normal;
			this.browseColumnHeader11.IconPackImg = null;
			this.browseColumnHeader11.ListView = this.browse;
			this.browseColumnHeader11.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader11.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader11.Text = "EMail Service Livraison";
			this.browseColumnHeader11.Width = 60;
			this.browseColumnHeader12.AutoGt = true;
			this.browseColumnHeader12.ChampSQL = "m.mail_su";
			this.browseColumnHeader12.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader12.ColForeColor = Color.Black;
			this.browseColumnHeader12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader12.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader12.FormatChamp = ColumnCasing.Normal;
			this.browseColumnHeader12.IconPackImg = null;
			this.browseColumnHeader12.ListView = this.browse;
			this.browseColumnHeader12.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader12.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader12.Text = "EMail Support";
			this.browseColumnHeader12.Width = 60;
			base.ClientSize = new Size(449, 328);
			this.Intro = "Les marques sont dissociées des fournisseurs. Un fournisseur vous livre une ou plusieurs marques.";
			base.Name = "ParamMarques";
			this.Picture = "paramMarque";
			base.Rights = CSTRights.Droit_Creation;
			this.Text = "Fenêtre des marques";
			this.vToolTip.SetToolTip(this, "");
			((ISupportInitialize)this.vPictureBox).EndInit();
			this.vTabControl.ResumeLayout(false);
			this.vTabPageMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public override void Filtre(object Filtre)
		{
			if (Filtre != null)
			{
				// A null filter keeps the current condition; otherwise the input 12'3 is written
				// as '12''3' inside the subquery.
				this.browse.SqlAddWhere = string.Format("m.no_marque IN(SELECT no_marque FROM lienfourmarque WHERE no_fournisseur = '{0}')", (Filtre.ToString() ?? "").Replace("'", "''"));
			}
		}
	}
}
