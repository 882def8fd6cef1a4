/*
 * Shows the classification entries as a tree in one browse list, with one tab page added at load
 * for each classification parameter. The tree formatter keeps per-level arrays of labels,
 * references and quarantine values, so each row carries the path from its top level. These arrays
 * are recreated before every list build. Filtre can switch the list to a flat, SQL-filtered mode.
 * Changing tabs rebuilds the SQL and regenerates the list, and after each build the rows are
 * opened or closed according to the selected tab index. Load checks the parameters, adds the tabs,
 * then runs the tab handler once to build the first list.
 */
using Browse;
using Listes;
using LoadResources;
using LienSGBDM;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using RepCommon;
using VegaControl;
using TemplateObjet;
using TemplateObjet.API;
using TemplateObjet.ParamsControl;
using Templates;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de Param.
	/// </summary>
	public class ParamRFS : Templates.ManagingWindow
	{
		/// <summary>
		/// Indexed by tree level (niveau), these hold the current ancestor path; a level of 100 or
		/// more falls outside them.
		/// </summary>
		private string[] _ListChamp = new string[100];
		private string[] _ListRef = new string[100];
		private string[] _ListQarantaine = new string[100];

		private BrowseColumnHeader bTitre;
		private BrowseColumnHeader bSaison;
		private BrowseColumnHeader bEt;
		private BrowseColumnHeader bTva;
		private BrowseColumnHeader bGt;
		private BrowseColumnHeader bUse;
		private VButton vButtonCreateRayon;
		private string Sqlfiltre = "";
    private bool full = false;
		public ParamRFS()
		{
			InitializeComponent();

			browse.TreeFormat = ParamRFS_TreeFormat;
			AutoFormat.ForceFormat(bSaison, FormatHeaderType.date, "s");
		}

		/// <summary>
		/// Champ follows bTitre.ChampSQL: code, label, reference, quarantine, level, terminal. A
		/// terminal row gets fresh arrays of length niveau+1 copied from slots 0..niveau; for
		/// example niveau 2 yields three entries, the two ancestors then itself.
		/// </summary>
		private object[] ParamRFS_TreeFormat(object sender, object[] Champ, out object[] Reftree, out object[] Quarantaine)
		{
			string coderef = Champ[0].ToString();
			string libelle = Champ[1].ToString();
			long reference = Convert.ToInt64(Champ[2]);
			string quarantaine = Champ[3].ToString();
			int niveau = Convert.ToInt32(Champ[4]);
			if (Convert.ToBoolean(Champ[5]))
			{
				List<string> lstChamp = new List<string>();
				List<string> lstRef = new List<string>();
				List<string> lstQarantaine = new List<string>();
				_ListChamp[niveau] = coderef.ToUpper().TrimEnd() + " " + FormatString.StylePrenom(libelle.TrimEnd());
				_ListRef[niveau] = reference.ToString();
				_ListQarantaine[niveau] = quarantaine;
				for (int i = 0; i <= niveau; i++)
				{
					lstChamp.Add(_ListChamp[i]);
					lstRef.Add(_ListRef[i]);
					lstQarantaine.Add(_ListQarantaine[i]);
				}
				Reftree = lstRef.ToArray();
				Quarantaine = lstQarantaine.ToArray();
				return lstChamp.ToArray();
			}
			// For a non-terminal row, slots from niveau upward are cleared so deeper values left
			// by a previous branch do not stay in the path.
			for (int i = niveau; i < _ListChamp.Length; i++)
			{
				_ListChamp[i] = null;
				_ListRef[i] = "";
				_ListQarantaine[i] = "0";
			}
			_ListChamp[niveau] = coderef.ToUpper().TrimEnd() + " " + FormatString.StylePrenom(libelle.TrimEnd());
			_ListRef[niveau] = reference.ToString();
			_ListQarantaine[niveau] = quarantaine;
			// These are the shared 100-slot arrays themselves, not copies, so later rows change
			// what they contain.
			Reftree = _ListRef;
			Quarantaine = _ListQarantaine;
			return _ListChamp;
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamRFS));
						this.bTitre = new Browse.BrowseColumnHeader();
						this.bSaison = new Browse.BrowseColumnHeader();
						this.bEt = new Browse.BrowseColumnHeader();
						this.bTva = new Browse.BrowseColumnHeader();
						this.bGt = new Browse.BrowseColumnHeader();
						this.vButtonCreateRayon = new VegaControl.VButton();
						this.bUse = new Browse.BrowseColumnHeader();
						((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
						this.vTabControl.SuspendLayout();
						this.vTabPageMain.SuspendLayout();
						this.SuspendLayout();
						// 
						// vSeparator1
						// 
						this.vSeparator1.Size = new System.Drawing.Size(681, 16);
						this.vToolTip.SetToolTip(this.vSeparator1, "");
						// 
						// vSeparator2
						// 
						this.vSeparator2.Location = new System.Drawing.Point(8, 328);
						this.vSeparator2.Size = new System.Drawing.Size(737, 16);
						this.vToolTip.SetToolTip(this.vSeparator2, "");
						// 
						// vLabelTxt
						// 
						this.vLabelTxt.Size = new System.Drawing.Size(681, 40);
						this.vLabelTxt.Text = "Cette fenêtre vous permet d\'éditer vos rayons / familles / sous-familles.";
						this.vToolTip.SetToolTip(this.vLabelTxt, "");
						// 
						// vButtonClose
						// 
						this.vButtonClose.Location = new System.Drawing.Point(670, 344);
						this.vToolTip.SetToolTip(this.vButtonClose, "Ferme la fenêtre");
						// 
						// vButtonSelect
						// 
						this.vButtonSelect.Location = new System.Drawing.Point(573, 344);
						this.vToolTip.SetToolTip(this.vButtonSelect, "Sélectionne l\'élément");
						// 
						// vButtonCreate
						// 
						this.vButtonCreate.Location = new System.Drawing.Point(118, 344);
						this.vToolTip.SetToolTip(this.vButtonCreate, "Crée un nouvel enregistrement");
						// 
						// vButtonModify
						// 
						this.vButtonModify.Location = new System.Drawing.Point(198, 344);
						this.vToolTip.SetToolTip(this.vButtonModify, "Modifie l\'enregistrement actuellement sélectionné");
						// 
						// vButtonDelete
						// 
						this.vButtonDelete.Location = new System.Drawing.Point(278, 344);
						this.vToolTip.SetToolTip(this.vButtonDelete, "Supprime l\'enregistrement actuellement sélectionné");
						// 
						// vPictureBox
						// 
						this.vPictureBox.ImageFromIconPack = "paramRFS";
						this.vPictureBox.ImageLocation = "";
						this.vToolTip.SetToolTip(this.vPictureBox, "");
						// 
						// vTabControl
						// 
						this.vTabControl.Size = new System.Drawing.Size(737, 266);
						this.vToolTip.SetToolTip(this.vTabControl, "");
						this.vTabControl.SelectedIndexChanged += new System.EventHandler(this.vTabControl_SelectedIndexChanged);
						// 
						// vTabPageMain
						// 
						this.vTabPageMain.Location = new System.Drawing.Point(4, 25);
						this.vTabPageMain.Size = new System.Drawing.Size(729, 237);
						this.vToolTip.SetToolTip(this.vTabPageMain, "");
						// 
						// browse
						// 
						this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bTitre,
            this.bSaison,
            this.bEt,
            this.bTva,
            this.bGt,
            this.bUse});
						this.browse.GuidBrowse = "{C81918F4-3A2B-4636-8321-B29829B3DDA6}";
						this.browse.HeaderCliquable = false;
						this.browse.Size = new System.Drawing.Size(729, 237);
						this.browse.SqlAddColSelect = "c.terminal, c.terminal";
						this.browse.SqlAddOrder = "c.t_coderef";
						this.browse.SqlAddTable = resources.GetString("browse.SqlAddTable");
						this.browse.SqlAddWhere = "(c.protected = false or rtrim(code) <> \'\')";
						this.browse.SqlChampDeReference = "c.no_classification";
						this.browse.TailleHeader = 22;
						this.browse.Tailleligne = 20;
						this.browse.TailleSupHeader = 22;
						this.vToolTip.SetToolTip(this.browse, "");
						this.browse.TreeColumn = this.bTitre;
						this.browse.TypeFormSaisie = "BaseSetup.ParamRFSRFSModif, BaseSetup";
						this.browse.ApresConstructionListe += new Listes.EventBrowse(this.browse_ApresConstructionListe);
						this.browse.EventCreation += new Listes.EventData(this.browse_EventCreation);
						this.browse.EventAvantGesliste += new System.EventHandler(this.browse_EventAvantGesliste);
						this.browse.SelectedIndexChanged += new Listes.BListView.PSelectedIndexChanged(this.browse_SelectedIndexChanged);
						this.vToolTip.AutoPopDelay = 4800;
						// 
						// bTitre
						// 
						this.bTitre.AutoGt = true;
						this.bTitre.AutoTrie = false;
						this.bTitre.ChampSQL = "c.t_coderef, c.libelle, c.no_classification, COALESCE(c.quarantaine,0), c.t_niveau, c" +
    ".terminal";
						this.bTitre.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bTitre.ColForeColor = System.Drawing.Color.Black;
						this.bTitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bTitre.ForeColor = System.Drawing.SystemColors.ControlText;
						this.bTitre.FormatChamp = RepCommon.ColumnCasing.Maj;
						this.bTitre.IconPackImg = null;
						this.bTitre.InfoToolTip = "(souvent Rayons/Familles/Sous-familles)";
						this.bTitre.ListView = this.browse;
						this.bTitre.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
						this.bTitre.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bTitre.Text = "Liste des classifications ";
						this.bTitre.Width = 255;
						// 
						// bSaison
						// 
						this.bSaison.AutoGt = true;
						this.bSaison.ChampSQL = "s.libelle";
						this.bSaison.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bSaison.ColForeColor = System.Drawing.Color.Black;
						this.bSaison.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bSaison.ForeColor = System.Drawing.SystemColors.ControlText;
						this.bSaison.IconPackImg = null;
						this.bSaison.ListView = this.browse;
						this.bSaison.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
						this.bSaison.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bSaison.Text = "Saison";
						this.bSaison.Width = 66;
						// 
						// bEt
						// 
						this.bEt.AutoGt = true;
						this.bEt.ChampSQL = "et.libelle";
						this.bEt.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bEt.ColForeColor = System.Drawing.Color.Black;
						this.bEt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bEt.ForeColor = System.Drawing.SystemColors.ControlText;
						this.bEt.IconPackImg = null;
						this.bEt.ListView = this.browse;
						this.bEt.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
						this.bEt.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bEt.Text = "Etiquette";
						this.bEt.Width = 97;
						// 
						// bTva
						// 
						this.bTva.AutoGt = true;
						this.bTva.ChampSQL = "gt.libelle";
						this.bTva.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bTva.ColForeColor = System.Drawing.Color.Black;
						this.bTva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bTva.ForeColor = System.Drawing.SystemColors.ControlText;
						this.bTva.IconPackImg = null;
						this.bTva.ListView = this.browse;
						this.bTva.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
						this.bTva.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bTva.Text = "TVA";
						this.bTva.Width = 66;
						// 
						// bGt
						// 
						this.bGt.AutoGt = true;
						this.bGt.ChampSQL = "gtt.libelle";
						this.bGt.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bGt.ColForeColor = System.Drawing.Color.Black;
						this.bGt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bGt.ForeColor = System.Drawing.SystemColors.ControlText;
						this.bGt.IconPackImg = null;
						this.bGt.ListView = this.browse;
						this.bGt.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
						this.bGt.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
						this.bGt.Text = "Grille de tailles";
						this.bGt.Width = 105;
						// 
						// vButtonCreateRayon
						// 
						this.vButtonCreateRayon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
						this.vButtonCreateRayon.IconSize = 32;
						this.vButtonCreateRayon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.vButtonCreateRayon.ImageFromIconPack = null;
						this.vButtonCreateRayon.Location = new System.Drawing.Point(8, 344);
						this.vButtonCreateRayon.MultiLineLabel = true;
						this.vButtonCreateRayon.Name = "vButtonCreateRayon";
						this.vButtonCreateRayon.Size = new System.Drawing.Size(104, 23);
						this.vButtonCreateRayon.TabIndex = 6012;
						this.vButtonCreateRayon.Text = "Créer un rayon";
						this.vToolTip.SetToolTip(this.vButtonCreateRayon, "");
						this.vButtonCreateRayon.UseVisualStyleBackColor = true;
						this.vButtonCreateRayon.Click += new System.EventHandler(this.vButtonCreateRayon_Click);
						// 
						// bUse
						// 
						this.bUse.AutoGt = true;
						this.bUse.ChampSQL = "(c.use = 1)";
						this.bUse.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
						this.bUse.ColForeColor = System.Drawing.Color.Black;
						this.bUse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
						this.bUse.ForeColor = System.Drawing.SystemColors.ControlText;
						this.bUse.FormatChamp = RepCommon.ColumnCasing.Boolean;
						this.bUse.IconPackImg = null;
						this.bUse.ListView = this.browse;
						this.bUse.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
						this.bUse.SFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
						this.bUse.Text = "Utiliser";
						this.bUse.Width = 60;
						// 
						// ParamRFS
						// 
						this.ClientSize = new System.Drawing.Size(757, 379);
						this.Controls.Add(this.vButtonCreateRayon);
						this.Intro = "Cette fenêtre vous permet d\'éditer vos rayons / familles / sous-familles.";
						this.Name = "ParamRFS";
						this.Picture = "paramRFS";
						this.Rights = ((IOLicence.CSTRights)((IOLicence.CSTRights.V | IOLicence.CSTRights.W)));
						this.Text = "Fenêtre des sous-familles";
						this.vToolTip.SetToolTip(this, "");
						this.Load += new System.EventHandler(this.ParamRFS_Load);
						this.Controls.SetChildIndex(this.vButtonDelete, 0);
						this.Controls.SetChildIndex(this.vButtonModify, 0);
						this.Controls.SetChildIndex(this.vButtonCreate, 0);
						this.Controls.SetChildIndex(this.vButtonCreateRayon, 0);
						this.Controls.SetChildIndex(this.vSeparator2, 0);
						this.Controls.SetChildIndex(this.vButtonSelect, 0);
						this.Controls.SetChildIndex(this.vButtonClose, 0);
						this.Controls.SetChildIndex(this.vLabelTxt, 0);
						this.Controls.SetChildIndex(this.vPictureBox, 0);
						this.Controls.SetChildIndex(this.vSeparator1, 0);
						this.Controls.SetChildIndex(this.vTabControl, 0);
						((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
						this.vTabControl.ResumeLayout(false);
						this.vTabPageMain.ResumeLayout(false);
						this.ResumeLayout(false);

		}

		#endregion
		/// <summary>
		/// Clears the selection and forces level 1 so the creation form opens for a top-level entry
		/// rather than a child of the current row.
		/// </summary>
		private void vButtonCreateRayon_Click(object sender, EventArgs e)
		{
			browse.Selected = -1;
			browse.TypeFormSaisie = "BaseSetup.ParamRFSRFSModif, BaseSetup";
			browse.SelectNiveauTree = 1;
			browse.AppelCreation(sender);
		}

    /// <summary>
    /// Fresh arrays on each generation keep path values from the previous build out of the new
    /// tree.
    /// </summary>
    private void browse_EventAvantGesliste(object sender, EventArgs e)
    {
      browse.ActiveLimite = false;
			_ListChamp = new string[100];
			_ListRef = new string[100];
			_ListQarantaine = new string[100];
    }

    private void vTabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The single browse control is moved into whichever tab page is now selected.
      vTabControl.SelectedTab.Controls.Add(browse);
      if (vTabControl.SelectedIndex > 0)
      {
        browse.TreeColumn = bTitre;
        vButtonCreate.Enabled = true;
        browse.SqlAddWhere = "(c.protected = false or rtrim(code) <> '')";
        bTitre.ChampSQL="c.t_coderef, c.libelle, c.no_classification, COALESCE(c.quarantaine, 0), c.t_niveau, c.terminal";
      }
      else
      {
        // On the first tab, a filter set through Filtre gives a flat list with no tree column, and
        // creation is disabled; otherwise the default tree query is restored.
        if (Sqlfiltre != "")
        {
          bTitre.ChampSQL = "classLibelle(c.t_coderef , array_to_string(getnomclassification(c.no_classification), ', '))";
          browse.TreeColumn = null;
          browse.SqlAddWhere = Sqlfiltre;
          vButtonCreate.Enabled = false;
        }
        else
        {
          browse.TreeColumn = bTitre;
          bTitre.ChampSQL="c.t_coderef, c.libelle, c.no_classification, COALESCE(c.quarantaine, 0), c.t_niveau, c.terminal";
          browse.SqlAddWhere = "(c.protected = false or rtrim(code) <> '')";
        }
        for (int i = 0; i < browse.Items.Count; i++)
        {
          // Rows with a negative Niveau are opened here, the same test used after list
          // construction.
          if (browse.Items[i].Niveau < 0) 
            browse.Items[i].OpenTree();
        }

      }
        
      browse.GeneListe();
    }

    /// <summary>
    /// Permet de récupérer les paramètres de recherche de la fenêtre
    /// </summary>
    /// <param name="Filtre">object défini le filtre</param>
    public override void Filtre(object Filtre)
		{
      // full is reset on each call and only set by the object[] form with code 1, where it lets
      // any valid row be selected. For other codes, Sqlfiltre keeps its previous value.
      full = false;
      if(Filtre!=null)
      {
        vButtonCreate.Enabled = false;
        if (Filtre is string)
        {
          Sqlfiltre = (string)Filtre;
          bTitre.ChampSQL = "classLibelle(c.t_coderef , array_to_string(getnomclassification(c.no_classification), ', '))";
          browse.TreeColumn = null;
          browse.SqlAddWhere = Sqlfiltre;
          vButtonCreate.Enabled = false;
        }
        else if(Filtre is object[])
        {
          // obj[0] is a mode code and obj[1] a WHERE fragment; the protection clause is appended
          // to it.
          object[] obj = Filtre as object[];
          if(Convert.ToInt32(obj[0])==0)
          {
            Sqlfiltre = obj[1].ToString()+" and (c.protected = false or rtrim(code) <> '')";
            browse.SqlAddWhere = Sqlfiltre;
          }
          else if(Convert.ToInt32(obj[0])==1)
          {
            Sqlfiltre = obj[1].ToString() + " and (c.protected = false or rtrim(code) <> '')";
            browse.SqlAddWhere = Sqlfiltre;
            full = true;
          }
        }
      }
    }
    private void ParamRFS_Load(object sender, EventArgs e)
    {
            bool test = false;
            PClassifications pparamclassification=null;
            // The second lambda reads test and pparamclassification, which the first sets from the
            // connection. An invalid setup shows a warning and closes the window.
            SGBDM.Action(this.FindForm(), c => {
                test = piu_GestionStock.Metier.BaseSetup.MetierClassification.IsValideParametreClassification(c);
                if (test)
                    pparamclassification = PClassifications.GetParametreClassification(c.UserParams);

            }, t => {
                if (!test) 
                {
                    MessageBox.Show(this.FindForm(), LoadPack.Translate("Les paramètres sur la classification sont incorrects, consulter les journaux pour avoir plus d'informations."), LoadPack.Translate("Erreur de paramètres"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Kill();
                }
                if (pparamclassification != null) 
                {
                    foreach (PClassification classif in pparamclassification.ParametreClassification) 
                    {
                        vTabControl.TabPages.Add(classif.Nom);                
                    }
                
                }
            }, null, true);
            // Builds the first list once the tabs exist.
            this.vTabControl_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// When custom data 0 is true (first level, per the inline note), the context is the reference
    /// of the selected item's Node; otherwise it is the selected internal number. It is null when
    /// there is no valid selection or no node.
    /// </summary>
    private void browse_EventCreation(object sender, BrowseEventDataArgs e)
    {
      if(browse.SelectValide())
      {
        if (Convert.ToBoolean(browse.GetCustomData(0)))//on récupère si c'est le premier niveau de la classif
        {
          if (browse.SelectedItem.Node != null)//on vérifie qu'il y ait bien un node
          {
            BListViewItem bListViewItem = browse.SelectedItem.Node;
                      e.BrowseContext = Convert.ToInt64(browse.GetChampDeReference(bListViewItem));
          }
          else
            e.BrowseContext = null;
        }
        else
                e.BrowseContext = Convert.ToInt64(browse.GetSelectedNoInterne()[0]);
      }
      else
        e.BrowseContext = null;
    }

    private void browse_SelectedIndexChanged(object sender, EventArgs e)
    {
      // A null custom data 1 counts as false, so selection then depends on full alone.
      vButtonSelect.Enabled = browse.SelectValide() && (full || ((bool?)browse.GetCustomData(1)).GetValueOrDefault(false));
    }

    private void browse_ApresConstructionListe(object sender, EventBrowseArgs e)
    {
      // With tab index k > 0, rows at absolute level k or deeper are closed if Niveau > 0, and
      // shallower rows with negative Niveau are opened; for example, tab 2 leaves levels 0 and 1
      // open and closes level 2 and below.
      if (vTabControl.SelectedIndex > 0)
      {
        for (int i = 0; i < browse.Items.Count; i++)
        {
          if (browse.Items[i].NiveauAbs >= vTabControl.SelectedIndex)
          {
            if (browse.Items[i].Niveau > 0)
              browse.Items[i].CloseTree();
          }
          else
          {
            if (browse.Items[i].Niveau < 0)
              browse.Items[i].OpenTree();
          }
        }
      }
    }
  }
}
