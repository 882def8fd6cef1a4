/*
 * Lists payment modes from the reglement table joined to monnaies and opens ParamModeReglModif as
 * its entry form. The constructor hooks TransformeGT so that each row's label check box reflects
 * remiseaveugle. Ticking or unticking those boxes sends the affected references to
 * MetierReglement.SetCheckRemiseAveugle in a background Traitment. The modify and delete events
 * throw when the row's Cl_ed value has a RegTout bit set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using Templates;

using ConstEnum;

using System.ComponentModel;

using AvControl;
using AvForm;
using AvSaisie;
using IOLicence;

using LoadResources;
using LienSGBDM;
using RepMetier;
using RepGestionBase;
using RepGestionSQL;
using RepCommon;

using logger;
using Browse;
using Listes;
using System.Drawing;
using DesignProgress;
using TemplateObjet;
using piu_GestionStock.Metier.BaseSetup;
using Parametre;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de ParamModeRegl.
	/// </summary>
	public class ParamModeRegl : Templates.ManagingWindow
	{
		/// <summary> 
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Columns in display order; index 1 (browseColumnHeader2, r.libelle) is the column with
		/// CheckBox true, so data[1] elsewhere is its check box.
		/// </summary>
		private Browse.BrowseColumnHeader browseColumnHeader1;
		private Browse.BrowseColumnHeader browseColumnHeader2;
		private Browse.BrowseColumnHeader browseColumnHeader3;
		private Browse.BrowseColumnHeader browseColumnHeader4;
		
		#region Constructeur
		public ParamModeRegl()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			// Must come after InitializeComponent, which creates the column headers; before it
			// they are still null.
			Browse.AutoFormat.ForceFormat(browseColumnHeader2, Browse.FormatHeaderType.fhtPointage, new System.String[]{
																															"r"});															
			Browse.AutoFormat.ForceFormat(browseColumnHeader3, Browse.FormatHeaderType.fhtlibre, new System.String[]{
																															"r"});															
			// Set as the browse's procGT delegate, so the check box states are set while rows are
			// being loaded.
			browse.procGT=new PTransformeGT(TransformeGT);
		}
		#endregion  Constructeur
		

		void TransformeGT(System.Data.IDataReader Reader,int l,Browse.BrowseColumnHeader[] TmpTableColAdd, Listes.BListViewItemCollection items , Listes.BListViewItem Item)
        {
            // Needs r.remiseaveugle in SqlAddColSelect, or GetOrdinal finds no such column. The
            // last entry of items is updated, not the Item argument.
            if (Reader.GetBoolean(Reader.GetOrdinal("remiseaveugle")))
            {
                items[items.Count - 1].data[1].Check = CheckState.Checked;
            }
            else
            {
                items[items.Count - 1].data[1].Check = CheckState.Unchecked;
            }
        }

        private void browse_EventModification(object sender, BrowseEventDataArgs e)
        {
            // The edit is cancelled by throwing if any RegTout bit is set in the row's Cl_ed
            // value, for example a value equal to RegTout.
            if ((Convert.ToInt32(browse.GetCustomData((int)TCDRight.Cl_ed)) & (int)CTypeEnt.RegTout) != 0)
            {
                throw new RepCommon.UEG_Exception(16777256);
            }
        }

        private void browse_EventSuppression(object sender, BrowseEventDataArgs e)
        {
            // Same rule as for modification: such rows cannot be deleted from this list.
            if ((Convert.ToInt32(browse.GetCustomData((int)TCDRight.Cl_ed)) & (int)CTypeEnt.RegTout) != 0)
            {
                throw new RepCommon.UEG_Exception(16777256);
            }
        }

        private void browse_EvCheckBoxChange(object sender, EventArgsCheckBox e)
        {

            List<string> checks = new List<string>();
            List<string> nochecks = new List<string>();

            // Each changed item's reference (r.no_reglement, from SqlChampDeReference) goes to
            // checks or nochecks; any state other than Checked, Indeterminate included, counts as
            // unchecked.
            foreach (BListViewItem t in e.Items)
            {
                if (t.data[1].Check == CheckState.Checked)
                {
                    checks.Add(browse.GetChampDeReference(t).ToString());

                }
                else
                {
                    nochecks.Add(browse.GetChampDeReference(t).ToString());

                }


            }
            // Both lists are complete before the work starts. The lambda captures them and calls
            // SetCheckRemiseAveugle with a context built from the ProgressTraitment that raised
            // it.
            Traitment ExecuteTraitment = new Traitment();
            ExecuteTraitment.TraitmentProc += (Source, Stats) =>
            {
                MetierReglement.SetCheckRemiseAveugle(new ContexteFrontEnd((ProgressTraitment)Source), checks, nochecks);
            };

            ExecuteTraitment.BeginExecute(this.FindForm());

        }


        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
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
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.Size = new System.Drawing.Size(376, 40);
            this.vLabelTxt.Text = "Les modes de réglement permettent à vos clients de régler leurs achats de diverse" +
    "s manières.";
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
            this.browseColumnHeader1,
            this.browseColumnHeader2,
            this.browseColumnHeader3,
            this.browseColumnHeader4});
            this.browse.SqlAddColSelect = "r.flag,r.remiseaveugle";
            this.browse.SqlAddTable = "reglement AS r LEFT JOIN monnaies AS m ON (r.no_monnaies = m.no_monnaies)";
            this.browse.SqlChampDeReference = "r.no_reglement";
            this.browse.GuidBrowse = "{CBC1500F-F65F-473D-8B1C-39EB14BD4CC0}";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamModeReglModif, BaseSetup";
            this.browse.EvCheckBoxChange += new System.EventHandler<Listes.EventArgsCheckBox>(this.browse_EvCheckBoxChange);
            this.browse.EventModification += new Listes.EventData(this.browse_EventModification);
            this.browse.EventSuppression += new Listes.EventData(this.browse_EventSuppression);
            // 
            // browseColumnHeader1
            // 
            this.browseColumnHeader1.ChampSQL = "r.type_reg";
            this.browseColumnHeader1.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.browseColumnHeader1.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader1.FormatChamp = RepCommon.ColumnCasing.ccUpper;
            this.browseColumnHeader1.IconPackImg = null;
            this.browseColumnHeader1.ImageIndex = 0;
            this.browseColumnHeader1.ListView = this.browse;
            this.browseColumnHeader1.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader1.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader1.Text = "Type";
            this.browseColumnHeader1.Width = 55;
            // 
            // browseColumnHeader2
            // 
            this.browseColumnHeader2.ChampSQL = "r.libelle";
            this.browseColumnHeader2.CheckBox = true;
            this.browseColumnHeader2.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader2.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader2.IconPackImg = null;
            this.browseColumnHeader2.InfoToolTip = "Les montants de tous les modes de règlements cochés seront demandés lors de la re" +
    "mise ne banque en aveugle";
            this.browseColumnHeader2.ListView = this.browse;
            this.browseColumnHeader2.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader2.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader2.Text = "Règlement";
            this.browseColumnHeader2.Width = 150;
            // 
            // browseColumnHeader3
            // 
            this.browseColumnHeader3.ChampSQL = "r.libellecourt";
            this.browseColumnHeader3.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader3.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader3.IconPackImg = null;
            this.browseColumnHeader3.ListView = this.browse;
            this.browseColumnHeader3.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader3.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader3.Text = "Libellé court";
            this.browseColumnHeader3.Width = 90;
            // 
            // browseColumnHeader4
            // 
            this.browseColumnHeader4.ChampSQL = "m.nom";
            this.browseColumnHeader4.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader4.ColForeColor = System.Drawing.Color.Black;
            this.browseColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseColumnHeader4.FormatChamp = RepCommon.ColumnCasing.ccCapitalize;
            this.browseColumnHeader4.IconPackImg = null;
            this.browseColumnHeader4.ListView = this.browse;
            this.browseColumnHeader4.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.browseColumnHeader4.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browseColumnHeader4.Text = "Monnaie";
            this.browseColumnHeader4.Width = 75;
            // 
            // ParamModeRegl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 291);
            this.Intro = "Les modes de réglement permettent à vos clients de régler leurs achats de diverse" +
    "s manières.";
            this.Name = "ParamModeRegl";
            this.Picture = "paramModReg";
            this.Rights = ((IOLicence.CSTRights)(((((((IOLicence.CSTRights.ChercherLigne | IOLicence.CSTRights.Modifier) 
            | IOLicence.CSTRights.Créer) 
            | IOLicence.CSTRights.Supprimer) 
            | IOLicence.CSTRights.Consulter) 
            | IOLicence.CSTRights.Dupliquer) 
            | IOLicence.CSTRights.Filtrer)));
            this.Text = "Fenêtre des modes de réglement";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion Code généré par le Concepteur Windows Form
	}
}
