/*
 * Form for SMS management built on WebApp_1. The constructor passes a title, a section key and an
 * empty third argument to the base, then the designer code sets the size and caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AvControl;
using LoadResources;
using piu_GestionStock.Metier.Client.MetierMailing;
using piu_Systeme.Utilitaire;
using VegaControl;

namespace Mailing
{
	public class InformationSMS : WebApp_1
    {
        private VTimer vTimer1;
        private System.ComponentModel.IContainer components;

		public InformationSMS()
            : base("Gestion SMS", "mailing", "")
		{
			InitializeComponent();
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true, that is, on an explicit
        /// Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.vTimer1 = new VegaControl.VTimer();
            this.SuspendLayout();
            // 
            // vToolTip
            // 
            this.vToolTip.AutoPopDelay = 6200;
            // 
            // InformationSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 531);
            this.Name = "InformationSMS";
            this.Text = "Gestion des SMS";
            this.vToolTip.SetToolTip(this, "");
            this.ResumeLayout(false);

        }
        #endregion
    }
}
