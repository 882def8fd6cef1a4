/*
 * Shows a browsable list of level records with buttons to create, modify and delete them. The base
 * class holds the shared layout and a browse set up on the plain niveau table. Each numbered
 * subclass points that same browse at its own table, key column, edit form and browse identifier.
 * The retargeting happens in SetHandledNiveauSpecifics, which runs once from the constructor after
 * the controls are built and again after each UI refresh.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LienSGBDM;
using RepGestionBase;
using RepMetier;
using VegaControl;
using LoadResources;
using Browse;
using Listes;
using AvForm;
using AvForm.FormFlottante;
using TemplateObjet;
using TemplateRecord;
using Templates;
using IOLicence;
using piu_Systeme;
using piu_GestionStock.Metier.BaseSetup;
using Parametre;

namespace BaseSetup
{
	/// <summary>
	/// Rights allows creation, writing and deletion, and the browse's extra where clause leaves out
	/// rows whose libelle is empty.
	/// </summary>
	public class ParamNiveau : ManagingWindow
	{
		#region -    Variables
		#region -    Controles
		private Browse.BrowseColumnHeader browseColumnHeader1;
		#endregion -    Controles
		#endregion -    Variables

		public ParamNiveau()
		{
			InitializeComponent();
			// Runs after InitializeComponent so that an override's browse settings replace the
			// designer values. Because this is a virtual call from the constructor, an override
			// runs before the subclass's own constructor body, so it must not depend on state that
			// constructor sets.
			SetHandledNiveauSpecifics();
		}

		public override void UpdateIU(UserConfort UserConfort)
		{
			// In design mode the whole refresh is skipped, including the level-specific settings
			// that read the current user's parameters.
			if (Params.DesignMode)
			{
				return;
			}
			base.UpdateIU(UserConfort);
			// Reapplied after base.UpdateIU so that the label, intro and browse target come from
			// the level settings once the refresh is done.
			SetHandledNiveauSpecifics();
		}

		#region -    Overrideables
		/// <summary>
		/// Empty by default, which leaves the base form on the designer's niveau table; overrides
		/// set the label, intro and browse target for one level.
		/// </summary>
		protected virtual void SetHandledNiveauSpecifics()
		{
		}
		#endregion -    Overrideables

		#region -    Code généré par le Windows Forms Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vSeparator1
            // 
            this.vSeparator1.Size = new System.Drawing.Size(449, 16);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vSeparator2.Location = new System.Drawing.Point(8, 245);
            this.vSeparator2.Size = new System.Drawing.Size(505, 16);
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.Size = new System.Drawing.Size(449, 40);
            this.vLabelTxt.Text = "Gérer ici les niveaux.";
            this.vToolTip.SetToolTip(this.vLabelTxt, "");
            // 
            // vButtonClose
            // 
            this.vButtonClose.Location = new System.Drawing.Point(438, 261);
            this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            this.vButtonSelect.Location = new System.Drawing.Point(341, 261);
            this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
            // 
            // vButtonCreate
            // 
            this.vButtonCreate.Location = new System.Drawing.Point(8, 261);
            this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            this.vButtonModify.Location = new System.Drawing.Point(88, 261);
            this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            this.vButtonDelete.Location = new System.Drawing.Point(168, 261);
            this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            this.vPictureBox.ImageFromIconPack = "paramNiveau";
            this.vToolTip.SetToolTip(this.vPictureBox, "");
            // 
            // vTabControl
            // 
            this.vTabControl.Size = new System.Drawing.Size(509, 183);
            this.vToolTip.SetToolTip(this.vTabControl, "");
            // 
            // vTabPageMain
            // 
            this.vTabPageMain.Size = new System.Drawing.Size(501, 157);
            this.vToolTip.SetToolTip(this.vTabPageMain, "");
            // 
            // browse
            // 
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.browseColumnHeader1});
            this.browse.GuidBrowse = "{DA548279-374F-41E0-9745-5F5D498840D2}";
            this.browse.SauveIcone = true;
            this.browse.Size = new System.Drawing.Size(501, 157);
            this.browse.SqlAddTable = "niveau";
            this.browse.SqlAddWhere = "libelle != \'\'";
            this.browse.SqlChampDeReference = "no_niveau";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamNiveauModif, BaseSetup";
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.AutoGt = true;
            this.browseColumnHeader1.ChampSQL = "libelle";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 0;
            this.browseColumnHeader1.ListView = this.browse;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseColumnHeader1.Text = "Libellé";
            this.browseColumnHeader1.Width = 180;
            // 
            // ParamNiveau
            // 
            this.ClientSize = new System.Drawing.Size(521, 291);
            this.Intro = "Gérer ici les niveaux.";
            this.MinimumSize = new System.Drawing.Size(529, 325);
            this.Name = "ParamNiveau";
            this.Picture = "paramNiveau";
            this.Rights = ((IOLicence.CSTRights)(((IOLicence.CSTRights.Creat | IOLicence.CSTRights.Write)
                        | IOLicence.CSTRights.Delete)));
            this.Text = "Fenêtre des niveaux";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}

	public class ParamNiveau1 : ParamNiveau
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
			vLabelTxt.Text = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
			Intro = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
			// The table, key column and edit form type belong together: rows come from niveau1
			// keyed by no_niveau1, and ParamNiveau1Modif edits them and also returns niveau1 from
			// GetSQLTableName.
			browse.SqlAddTable = "niveau1";
			browse.SqlChampDeReference = "no_niveau1";
			// This assembly-qualified type name is given as text, so renaming ParamNiveau1Modif or
			// its assembly breaks opening the edit form without any compile error.
			browse.TypeFormSaisie = "BaseSetup.ParamNiveau1Modif, BaseSetup";
			// The identifier differs from the base form's and from those of the other levels.
			browse.GuidBrowse = "{F2F03BF5-3BA9-4DC3-A88B-EFD3662EB617}";
		}
		#endregion -    Overrides
	}

	/// <summary>
	/// Same pattern as ParamNiveau1 for level 2: table niveau2, key no_niveau2 and edit form
	/// ParamNiveau2Modif.
	/// </summary>
	public class ParamNiveau2 : ParamNiveau
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
			vLabelTxt.Text = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau2);
			Intro = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau2);
			browse.SqlAddTable = "niveau2";
			browse.SqlChampDeReference = "no_niveau2";
			browse.TypeFormSaisie = "BaseSetup.ParamNiveau2Modif, BaseSetup";
			browse.GuidBrowse = "{84BDF615-5521-42CC-B553-233C7C90C529}";
		}
		#endregion -    Overrides
	}

	/// <summary>
	/// Same pattern for level 3: table niveau3, key no_niveau3 and edit form ParamNiveau3Modif.
	/// </summary>
	public class ParamNiveau3 : ParamNiveau
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
			vLabelTxt.Text = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau3);
			Intro = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau3);
			browse.SqlAddTable = "niveau3";
			browse.SqlChampDeReference = "no_niveau3";
			browse.TypeFormSaisie = "BaseSetup.ParamNiveau3Modif, BaseSetup";
			browse.GuidBrowse = "{7B58DB28-868A-430E-B052-7FBCBB7E5A19}";
		}
		#endregion -    Overrides
	}

	/// <summary>
	/// Same pattern for level 4: table niveau4, key no_niveau4 and edit form ParamNiveau4Modif.
	/// </summary>
	public class ParamNiveau4 : ParamNiveau
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
			vLabelTxt.Text = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau4);
			Intro = LoadResources.LoadPack.StringFormat("Gérer ici les niveaux '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau4);
			browse.SqlAddTable = "niveau4";
			browse.SqlChampDeReference = "no_niveau4";
			browse.TypeFormSaisie = "BaseSetup.ParamNiveau4Modif, BaseSetup";
			browse.GuidBrowse = "{B1DC4C6F-4BCB-46B8-B1D1-3F48192EA709}";
		}
		#endregion -    Overrides
	}
}
