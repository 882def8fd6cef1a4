/*
 * Configures a list window over the groupe_magasins table, keyed on no_groupe_magasins and showing
 * one Libellé column read from the libelle field. The designer code also sets the tooltips, intro
 * text, rights and size, and names ParamGroupesMagasinsModif in BaseSetup as the browse's entry
 * form type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LienSGBDM.UIs;
using LienSGBDM;
using Listes;
using Browse;
using Templates;
using IOLicence;

namespace BaseSetup
{
	/// <summary>
	/// Fenêtre de gestion des groupes de magasins.
	/// </summary>
    public class ParamGroupesMagasins : ManagingWindow
	{
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only column of the browse, bound to the libelle SQL field and 180 pixels wide.
        /// </summary>
        private BrowseColumnHeader bLibelle;


        public ParamGroupesMagasins()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            bLibelle = new BrowseColumnHeader();
            vPictureBox.BeginInit();
            vTabControl.SuspendLayout();
            vTabPageMain.SuspendLayout();
            SuspendLayout();
            // 
            // vSeparator1
            // 
            vToolTip.SetToolTip(vSeparator1, "");
            // 
            // vSeparator2
            // 
            vToolTip.SetToolTip(vSeparator2, "");
            // 
            // vLabelTxt
            // 
            vLabelTxt.Text = "Gérez ici les groupes de magasins.";
            vToolTip.SetToolTip(vLabelTxt, "");
            // 
            // vButtonClose
            // 
            vToolTip.SetToolTip(vButtonClose, "Ferme la fenêtre");
            // 
            // vButtonSelect
            // 
            vToolTip.SetToolTip(vButtonSelect, "Sélectionne l'élément");
            // 
            // vButtonCreate
            // 
            vToolTip.SetToolTip(vButtonCreate, "Crée un nouvel enregistrement");
            // 
            // vButtonModify
            // 
            vToolTip.SetToolTip(vButtonModify, "Modifie l'enregistrement actuellement sélectionné");
            // 
            // vButtonDelete
            // 
            vToolTip.SetToolTip(vButtonDelete, "Supprime l'enregistrement actuellement sélectionné");
            // 
            // vPictureBox
            // 
            vToolTip.SetToolTip(vPictureBox, "");
            // 
            // vTabControl
            // 
            vToolTip.SetToolTip(vTabControl, "");
            // 
            // vTabPageMain
            // 
            vToolTip.SetToolTip(vTabPageMain, "");
            // 
            // browse
            // 
            browse.Columns.AddRange(new BrowseColumnHeader[] {
            bLibelle});
            browse.SqlAddTable = "groupe_magasins";
            browse.SqlChampDeReference = "no_groupe_magasins";
            browse.GuidBrowse = "{55BEA002-7F76-42A7-B5D0-DA243284B95E}";
            browse.TailleHeader = 20;
            browse.Tailleligne = 18;
            browse.TailleSupHeader = 20;
            vToolTip.SetToolTip(browse, "");
            browse.TypeFormSaisie = " BaseSetup.ParamGroupesMagasinsModif, BaseSetup";
            // 
            // bLibelle
            // 
            bLibelle.ChampSQL = "libelle";
            bLibelle.ColFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            bLibelle.ColForeColor = Color.Black;
            bLibelle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            bLibelle.ForeColor = SystemColors.ControlText;
            bLibelle.IconPackImg = null;
            bLibelle.ListView = browse;
            bLibelle.MargeColumn = new Rectangle(0, 0, 0, 0);
            bLibelle.SFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            bLibelle.Text = "Libellé";
            bLibelle.Width = 180;
            // 
            // ParamGroupesMagasins
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(448, 286);
            Intro = "Gérez ici les groupes de magasins.";
            Name = "ParamGroupesMagasins";
            Rights = CSTRights.None;
            Text = "Fenetre des groupes de magasins";
            vToolTip.SetToolTip(this, "");
            vPictureBox.EndInit();
            vTabControl.ResumeLayout(false);
            vTabPageMain.ResumeLayout(false);
            ResumeLayout(false);

		}
        #endregion
	}
}
