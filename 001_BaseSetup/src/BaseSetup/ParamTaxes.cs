/*
 * A Windows Forms window that lists tax groups with their current tax rates for one chosen
 * country. The constructor sets the list's join clause for country "0". The Load handler puts the
 * user's default country into the country search box. When a different country is validated, the
 * join clause is rebuilt and the country record is loaded to retitle or hide the rate columns.
 * Then the list is regenerated. Create, modify and delete all go through one handler, which passes
 * the chosen country on or cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using AvTextBox;
using Browse;
using LienSGBDM;
using Templates;
using System.Linq;
using RepCommon;

namespace BaseSetup
{
    public class ParamTaxes : Templates.ManagingWindow
    {
        private System.ComponentModel.IContainer components; // variable nécessaire au concepteur.
		private AvTextBox.AvRechFile avRechFile1;
        private Browse.BrowseColumnHeader bTauxTVA;
        private Browse.BrowseColumnHeader bTauxFederal;
        private Browse.BrowseColumnHeader bNomGroupe;
        private Browse.BrowseColumnHeader bCodeTva;
        private Browse.BrowseColumnHeader bTauxAutre;
        /// <summary>
        /// Last country applied to the list. A validated choice equal to it does nothing, so an
        /// empty choice at start triggers no rebuild.
        /// </summary>
        private string OldPays = "";

        public ParamTaxes()
        {
            InitializeComponent();
            // Until a different country is validated, the list joins taxes for country "0".
            this.browse.SqlAddTable = CalculRequete("0");
        }

		private void ParamTaxes_Load(object sender, System.EventArgs e)
		{
			// Affiche le Pays enregistré par défaut
			avRechFile1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;
		}

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Code généré par le Concepteur de Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
			this.avRechFile1 = new AvTextBox.AvRechFile();
            this.bNomGroupe = new Browse.BrowseColumnHeader();
            this.bTauxTVA = new Browse.BrowseColumnHeader();
            this.bTauxFederal = new Browse.BrowseColumnHeader();
            this.bCodeTva = new Browse.BrowseColumnHeader();
            this.bTauxAutre = new Browse.BrowseColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.vTabControl.SuspendLayout();
            this.vTabPageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // vSeparator1
            // 
            this.vSeparator1.Location = new System.Drawing.Point(64, 36);
            this.vToolTip.SetToolTip(this.vSeparator1, "");
            // 
            // vSeparator2
            // 
            this.vToolTip.SetToolTip(this.vSeparator2, "");
            // 
            // vLabelTxt
            // 
            this.vLabelTxt.Location = new System.Drawing.Point(64, 12);
            this.vLabelTxt.Size = new System.Drawing.Size(195, 21);
            this.vLabelTxt.Text = "Fenêtre de gestion des taxes par pays";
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
            this.vPictureBox.ImageFromIconPack = "paramMonnaies";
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
            this.browse.ActiveLecture = false;
            this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
            this.bCodeTva,
            this.bNomGroupe,
            this.bTauxTVA,
            this.bTauxAutre,
            this.bTauxFederal});
            this.browse.GuidBrowse = "{5905DE5C-41A9-44AE-8817-502E9B439080}";
            this.browse.SqlChampDeReference = "g.no_groupe_taxe";
            this.browse.TailleHeader = 20;
            this.browse.Tailleligne = 18;
            this.browse.TailleSupHeader = 20;
            this.vToolTip.SetToolTip(this.browse, "");
            this.browse.TypeFormSaisie = "BaseSetup.ParamGroupe_TaxeModif, BaseSetup";
            this.browse.EventCreation += new Listes.EventData(this.browse_EventCreation);
            this.browse.EventModification += new Listes.EventData(this.browse_EventCreation);
            this.browse.EventSuppression += new Listes.EventData(this.browse_EventCreation);
            // 
            // avRechFile1
            // 
            this.avRechFile1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avRechFile1.BackColor = System.Drawing.SystemColors.Control;
            this.avRechFile1.FormSize = new System.Drawing.Size(0, 0);
            this.avRechFile1.IgnoreRef = "";
            this.avRechFile1.Location = new System.Drawing.Point(265, 12);
            this.avRechFile1.Name = "avRechFile1";
            this.avRechFile1.Size = new System.Drawing.Size(176, 21);
            this.avRechFile1.TabIndex = 6010;
            this.avRechFile1.TableToUse = AvTextBox.AvRechFile.table.ttPays;
            this.vToolTip.SetToolTip(this.avRechFile1, "");
            this.avRechFile1.DataValidated += new System.EventHandler(this.avRechFile1_DataValidated);
            // 
            // bNomGroupe
            // 
            this.bNomGroupe.AutoGt = true;
            this.bNomGroupe.ChampSQL = "g.libelle";
            this.bNomGroupe.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bNomGroupe.ColForeColor = System.Drawing.Color.Black;
            this.bNomGroupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bNomGroupe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bNomGroupe.IconPackImg = null;
            this.bNomGroupe.InfoToolTip = "Nom du type de taxe";
            this.bNomGroupe.ListView = this.browse;
            this.bNomGroupe.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bNomGroupe.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bNomGroupe.Text = "Nom du groupe";
            this.bNomGroupe.Width = 90;
            // 
            // bTauxTVA
            // 
            this.bTauxTVA.AutoGt = true;
            this.bTauxTVA.ChampSQL = "COALESCE(tt1.taux, 0)";
            this.bTauxTVA.ColAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bTauxTVA.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxTVA.ColForeColor = System.Drawing.Color.Black;
            this.bTauxTVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxTVA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bTauxTVA.FormatChamp = RepCommon.ColumnCasing.Pourcentage;
            this.bTauxTVA.IconPackImg = null;
            this.bTauxTVA.InfoToolTip = "Taux de taxe en cours";
            this.bTauxTVA.ListView = this.browse;
            this.bTauxTVA.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bTauxTVA.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxTVA.Text = "Taux de TVA";
            this.bTauxTVA.Width = 90;
            // 
            // bTauxFederal
            // 
            this.bTauxFederal.AutoGt = true;
            this.bTauxFederal.ChampSQL = "COALESCE(tt10.taux, 0)";
            this.bTauxFederal.ColAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bTauxFederal.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxFederal.ColForeColor = System.Drawing.Color.Black;
            this.bTauxFederal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxFederal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bTauxFederal.FormatChamp = RepCommon.ColumnCasing.Pourcentage;
            this.bTauxFederal.IconPackImg = null;
            this.bTauxFederal.InfoToolTip = "Taux de la taxe fédérale pour l’Amérique du nord";
            this.bTauxFederal.ListView = this.browse;
            this.bTauxFederal.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bTauxFederal.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxFederal.Text = "Taxe fédérale";
            this.bTauxFederal.Width = 90;
            // 
            // bCodeTva
            // 
            this.bCodeTva.AutoGt = true;
            this.bCodeTva.ChampSQL = "g.code_tva";
            this.bCodeTva.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bCodeTva.ColForeColor = System.Drawing.Color.Black;
            this.bCodeTva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bCodeTva.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bCodeTva.FormatChamp = RepCommon.ColumnCasing.Code;
            this.bCodeTva.IconPackImg = null;
            this.bCodeTva.ListView = this.browse;
            this.bCodeTva.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bCodeTva.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bCodeTva.Text = "Code TVA";
            this.bCodeTva.Width = 60;
            // 
            // bTauxAutre
            // 
            this.bTauxAutre.AutoGt = true;
            this.bTauxAutre.ChampSQL = "COALESCE(tt1.taux2, 0)";
            this.bTauxAutre.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxAutre.ColForeColor = System.Drawing.Color.Black;
            this.bTauxAutre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxAutre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bTauxAutre.FormatChamp = RepCommon.ColumnCasing.Pourcentage;
            this.bTauxAutre.IconPackImg = null;
            this.bTauxAutre.ListView = this.browse;
            this.bTauxAutre.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bTauxAutre.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bTauxAutre.Text = "Autre taxe";
            this.bTauxAutre.Width = 90;
            // 
            // ParamTaxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 286);
            this.Controls.Add(this.avRechFile1);
            this.Intro = "Fenêtre de gestion des taxes par pays";
            this.Name = "ParamTaxes";
            this.Picture = "paramMonnaies";
            this.Rights = IOLicence.CSTRights.ApplicationGere;
            this.Text = "Gestion des taxes";
            this.vToolTip.SetToolTip(this, "");
            this.Load += new System.EventHandler(this.ParamTaxes_Load);
            this.Controls.SetChildIndex(this.vSeparator1, 0);
            this.Controls.SetChildIndex(this.vSeparator2, 0);
            this.Controls.SetChildIndex(this.vButtonClose, 0);
            this.Controls.SetChildIndex(this.vButtonSelect, 0);
            this.Controls.SetChildIndex(this.vButtonCreate, 0);
            this.Controls.SetChildIndex(this.vButtonModify, 0);
            this.Controls.SetChildIndex(this.vButtonDelete, 0);
            this.Controls.SetChildIndex(this.vLabelTxt, 0);
            this.Controls.SetChildIndex(this.vPictureBox, 0);
            this.Controls.SetChildIndex(this.vTabControl, 0);
            this.Controls.SetChildIndex(this.avRechFile1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            this.vTabControl.ResumeLayout(false);
            this.vTabPageMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the join text that the browse appends: each group is left-joined to its order-1
        /// and order-10 taxes for the country, and to the rate row whose date range contains now().
        /// Quarantined rows are skipped. The left joins keep groups that have no tax, and the
        /// columns' COALESCE then shows 0. Example: "12" is kept, while "1a", "" or null become
        /// "0".
        /// </summary>
        string CalculRequete(string No_Pays)
        {
            // Le numéro de pays est inséré tel quel : seuls les chiffres sont acceptés
            string vNoPays = !string.IsNullOrEmpty(No_Pays) && No_Pays.All(char.IsDigit) ? No_Pays : "0";

            StringBuilder vRequete = new StringBuilder();
            vRequete.Append("groupe_taxe as g ");

            // Taux TVA
            vRequete.AppendFormat("LEFT JOIN taxe AS t1 ON(g.no_groupe_taxe = t1.no_groupe_taxe AND t1.no_pays = {0} AND t1.ordre = 1 AND t1.quarantaine = 0) ", vNoPays);
            vRequete.Append("LEFT JOIN tauxtaxe AS tt1 ON(tt1.no_taxe = t1.no_taxe AND tt1.date_debut <= now() AND tt1.date_fin >= now() AND tt1.quarantaine = 0) ");

            // Taux Taxe 2 (federal)
            vRequete.AppendFormat("LEFT JOIN taxe AS t10 ON(g.no_groupe_taxe = t10.no_groupe_taxe AND t10.no_pays = {0} AND t10.ordre = 10 AND t10.quarantaine = 0) ", vNoPays); 
            vRequete.Append("LEFT JOIN tauxtaxe AS tt10 ON(tt10.no_taxe = t10.no_taxe AND tt10.date_debut <= now() AND tt10.date_fin >= now() AND tt10.quarantaine = 0) ");
            return vRequete.ToString();
        }

        private void avRechFile1_DataValidated(object sender, EventArgs e)
        {
			// Si le pays à changé
			if (OldPays != avRechFile1.Choix)
			{
				// Recalcul la requête de la liste
				this.browse.SqlAddTable = CalculRequete(avRechFile1.Choix);
				// Set before the action because the loading delegate reads OldPays.
				OldPays = avRechFile1.Choix;

                piu_Systeme.MetierPays pays = null;
                // The first delegate loads the country through the context, and the second uses it
                // to set column visibility and titles.
                SGBDM.Action(FindForm(),
                    delegate(ContexteFrontEnd c)
                        {
                            pays = piu_Systeme.MetierPays.LoadFromPays(c, OldPays);
                        },
                    delegate(DesignProgress.Traitment t)
                        {
                             // Masque la Taxe2 (federale)
                            bTauxFederal.NonVisible = true;

                            // Affiche ou non la seconde colonne des taux
                            bTauxAutre.NonVisible = pays.GetPaysNomTaxe2() == "";
                            bTauxAutre.Text = LoadResources.LoadPack.StringFormat("Taxe {0}", pays.GetPaysNomTaxe2());
                            bTauxTVA.Text = LoadResources.LoadPack.StringFormat("Taxe {0}", pays.GetPaysNomTaxe1());
                        },
                    null,
                    true);

                // Reloads the rows with the new join clause and column settings.
                this.browse.GeneListe();
            }
        }

		/// <summary>
		/// Shared by create, modify and delete: the chosen country goes to the edit form as browse
		/// context. With no country, the action is cancelled.
		/// </summary>
		private void browse_EventCreation(object sender, Listes.BrowseEventDataArgs e)
		{
			// doit avoir un choix
			if (avRechFile1.Choix != "")
                e.BrowseContext = avRechFile1.Choix;
			// abandonne sinon
			else
                e.Cancel = true;
		}
    }
}
