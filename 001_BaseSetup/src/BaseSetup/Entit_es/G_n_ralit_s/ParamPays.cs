/*
 * Configures a list window over the countries table ("pays AS p", keyed on p.no_pays) with six
 * columns and an edit form type. The third column holds a stored language tag; the constructor
 * attaches FormatCulture so that column can be shown as a readable culture name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IOLicence;
using RepCommon;
using TemplateObjet.ParamsControl;
using Templates;
using Browse;
using Listes;

namespace BaseSetup
{
	public class ParamPays : ManagingWindow
	{
		public ParamPays()
		{
			this.InitializeComponent();
			// This must follow InitializeComponent, which creates browseColumnHeader3.
			this.browseColumnHeader3.procStyle = new ProcedureFormatage.PTransform(this.FormatCulture);
		}

		private string FormatCulture(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object[] objects)
		{
			// A null, empty or DBNull value yields an empty cell without attempting a lookup.
			bool flag = objects == null || objects.Length < 1 || objects[0] is DBNull || (string)objects[0] == "";
			string result;
			if (flag)
			{
				result = "";
			}
			else
			{
				try
				{
					// For "fr-FR", this returns that culture's DisplayName. An unknown or
					// malformed tag throws, and the catch turns it into an empty cell.
					result = System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag((string)objects[0]).DisplayName;
				}
				catch
				{
					result = "";
				}
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.browseColumnHeader1 = new BrowseColumnHeader();
			this.browseColumnHeader2 = new BrowseColumnHeader();
			this.browseColumnHeader3 = new BrowseColumnHeader();
			this.browseColumnHeader4 = new BrowseColumnHeader();
			this.browseColumnHeader5 = new BrowseColumnHeader();
			this.browseColumnHeader6 = new BrowseColumnHeader();
			((ISupportInitialize)this.vPictureBox).BeginInit();
			this.vTabControl.SuspendLayout();
			this.vTabPageMain.SuspendLayout();
			base.SuspendLayout();
			this.vSeparator1.Size = new Size(451, 16);
			this.vToolTip.SetToolTip(this.vSeparator1, "");
			this.vSeparator2.Location = new Point(8, 245);
			this.vSeparator2.Size = new Size(507, 16);
			this.vToolTip.SetToolTip(this.vSeparator2, "");
			this.vLabelTxt.Size = new Size(451, 40);
			this.vLabelTxt.Text = "Gérer ici les pays existants. Par défaut, une liste assez fournie est livrée avec le logiciel, vous pouvez néanmoins en supprimer ou en ajouter à votre convenance...";
			this.vToolTip.SetToolTip(this.vLabelTxt, "");
			this.vButtonClose.Location = new Point(440, 261);
			this.vToolTip.SetToolTip(vButtonClose, "Ferme la fenêtre");
			this.vButtonSelect.Location = new Point(343, 261);
			this.vToolTip.SetToolTip(vButtonSelect, "Sélectionne l'élément");
			this.vButtonCreate.Location = new Point(8, 261);
			this.vToolTip.SetToolTip(vButtonCreate, "Crée un nouvel enregistrement");
			this.vButtonModify.Location = new Point(88, 261);
			this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
			this.vButtonDelete.Location = new Point(168, 261);
			this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
			this.vPictureBox.ImageFromIconPack = "paramPays";
			this.vToolTip.SetToolTip(this.vPictureBox, "");
			this.vTabControl.Size = new Size(511, 183);
			this.vToolTip.SetToolTip(this.vTabControl, "");
			this.vTabPageMain.Size = new Size(503, 157);
			this.vToolTip.SetToolTip(this.vTabPageMain, "");
			this.browse.Columns.AddRange(new BColumnHeader[]
			{
				this.browseColumnHeader1,
				this.browseColumnHeader2,
				this.browseColumnHeader3,
				this.browseColumnHeader4,
				this.browseColumnHeader5,
				this.browseColumnHeader6
			});
			this.browse.GuidBrowse = "{A57CAB23-0DA0-401C-868C-6505367F7EA8}";
			this.browse.SauveIcone = true;
			this.browse.Size = new Size(503, 157);
			this.browse.SqlAddTable = "pays AS p";
			this.browse.SqlChampDeReference = "p.no_pays";
			this.browse.TailleHeader = 20;
			this.browse.Tailleligne = 18;
			this.browse.TailleSupHeader = 20;
			this.vToolTip.SetToolTip(this.browse, "");
			this.browse.TypeFormSaisie = "BaseSetup.Entitées.Geographie.ParamPaysModif,BaseSetup";
			this.browseColumnHeader1.AutoGt = true;
			this.browseColumnHeader1.ChampSQL = "p.pays";
			this.browseColumnHeader1.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.browseColumnHeader1.ColForeColor = Color.Black;
			this.browseColumnHeader1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader1.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader1.FormatChamp = ColumnCasing.MajFirstLetter;
			this.browseColumnHeader1.IconPackImg = null;
			this.browseColumnHeader1.ImageIndex = 0;
			this.browseColumnHeader1.ListView = this.browse;
			this.browseColumnHeader1.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader1.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader1.Text = "Pays";
			this.browseColumnHeader1.Width = 150;
			this.browseColumnHeader2.AutoGt = true;
			this.browseColumnHeader2.ChampSQL = "p.province";
			this.browseColumnHeader2.ColFont = new Font("Microsoft Sans Serif", 8.25f);
			this.browseColumnHeader2.ColForeColor = Color.Black;
			this.browseColumnHeader2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader2.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader2.FormatChamp = ColumnCasing.Lower;
			this.browseColumnHeader2.IconPackImg = null;
			this.browseColumnHeader2.ListView = this.browse;
			this.browseColumnHeader2.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader2.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader2.Text = "Province, Etat";
			this.browseColumnHeader2.Width = 150;
			this.browseColumnHeader3.AutoGt = true;
			this.browseColumnHeader3.ChampSQL = "p.codeiso";
			this.browseColumnHeader3.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader3.ColForeColor = Color.Black;
			this.browseColumnHeader3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader3.ForeColor = SystemColors.WindowText;
			this.browseColumnHeader3.FormatChamp = ColumnCasing.COMMON_ISO_639_1;
			this.browseColumnHeader3.IconPackImg = null;
			this.browseColumnHeader3.InfoToolTip = "Culture de formatage";
			this.browseColumnHeader3.ListView = this.browse;
			this.browseColumnHeader3.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader3.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader3.Text = "Culture de formatage";
			this.browseColumnHeader3.Width = 150;
			this.browseColumnHeader4.AutoGt = true;
			this.browseColumnHeader4.ChampSQL = "p.iso_3166n1";
			this.browseColumnHeader4.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader4.ColForeColor = Color.Black;
			this.browseColumnHeader4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader4.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader4.FormatChamp = ColumnCasing.StringToInt;
			this.browseColumnHeader4.IconPackImg = null;
			this.browseColumnHeader4.InfoToolTip = "Code ISO3166 numérique";
			this.browseColumnHeader4.ListView = this.browse;
			this.browseColumnHeader4.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader4.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader4.Text = "Code ISO3166n1";
			this.browseColumnHeader4.Width = 50;
			this.browseColumnHeader5.AutoGt = true;
			this.browseColumnHeader5.ChampSQL = "p.iso_3166a2";
			this.browseColumnHeader5.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader5.ColForeColor = Color.Black;
			this.browseColumnHeader5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader5.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader5.FormatChamp = ColumnCasing.MajFirstLetter;
			this.browseColumnHeader5.IconPackImg = null;
			this.browseColumnHeader5.InfoToolTip = "Code ISO3166 alphanumérique sur 2 caractères";
			this.browseColumnHeader5.ListView = this.browse;
			this.browseColumnHeader5.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader5.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader5.Text = "Code ISO3166a2";
			this.browseColumnHeader5.Width = 50;
			this.browseColumnHeader6.AutoGt = true;
			this.browseColumnHeader6.ChampSQL = "p.iso_3166a3";
			this.browseColumnHeader6.ColFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader6.ColForeColor = Color.Black;
			this.browseColumnHeader6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader6.ForeColor = SystemColors.ControlText;
			this.browseColumnHeader6.FormatChamp = ColumnCasing.MajFirstLetter;
			this.browseColumnHeader6.IconPackImg = null;
			this.browseColumnHeader6.InfoToolTip = "Code ISO3166 alphanumérique sur 3 caractères";
			this.browseColumnHeader6.ListView = this.browse;
			this.browseColumnHeader6.MargeColumn = new Rectangle(0, 0, 0, 0);
			this.browseColumnHeader6.SFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.browseColumnHeader6.Text = "Code ISO3166a3";
			this.browseColumnHeader6.Width = 70;
			base.ClientSize = new Size(523, 291);
			base.Intro = "Gérer ici les pays existants. Par défaut, une liste assez fournie est livrée avec le logiciel, vous pouvez néanmoins en supprimer ou en ajouter à votre convenance...";
			this.MinimumSize = new Size(431, 325);
			base.Name = "ParamPays";
			base.Picture = "paramPays";
			base.Rights = (CSTRights)50;
			this.Text = "Fenêtre des pays";
			this.vToolTip.SetToolTip(this, "");
			((ISupportInitialize)this.vPictureBox).EndInit();
			this.vTabControl.ResumeLayout(false);
			this.vTabPageMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private BrowseColumnHeader browseColumnHeader1;

		private BrowseColumnHeader browseColumnHeader3;

		private BrowseColumnHeader browseColumnHeader2;

		private BrowseColumnHeader browseColumnHeader4;

		private BrowseColumnHeader browseColumnHeader5;

		private BrowseColumnHeader browseColumnHeader6;
	}
}
