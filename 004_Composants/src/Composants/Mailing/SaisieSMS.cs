/*
 * Binds the SMS editor to a mailing filter object that holds the message, send date and support
 * flag. MetierFiltreMailing must be assigned first: it enables sending, loads the stored text and
 * keeps the date picker from showing a past time. Typed text reaches the filter's parameters only
 * when Save or Send copies it there. Sending checks rights and length, then saves and builds a
 * campaign through SGBDM.Action. It then opens a dialog that closes the form once the campaign is
 * completed.
 */
using AvForm;
using DesignProgress;
using IOLicence;
using LienSGBDM;
using LoadResources;
using Parametre;
using piu_GestionStock.Metier.Client;
using RepGestionBase;
using System;
using Vega.PolarisMailing;

namespace Mailing
{
    public class SaisieSMS : vSaisieSMS
    {
        #region Variable

        /// <summary>
        /// Setting a filter enables Send only if the filter supports sending, and reloads the text
        /// and date from it; setting null disables Send. Example: a stored date of yesterday is
        /// shown as the current time, while a date next week is kept as it is.
        /// </summary>
        internal IMetierFiltreMailing MetierFiltreMailing
        {
            get { return this._MetierFiltreMailing; }
            set
            {
                this._MetierFiltreMailing = value;
                if (this._MetierFiltreMailing != null)
                {
                    this.vExportation.Enabled = this._MetierFiltreMailing.SupportEnvoie;
                    this.SmsMessage = this._MetierFiltreMailing.GetMailingParams().SmsMessage;
                    DateTime dt = _MetierFiltreMailing?.GetMailingDateExp() ?? DateTime.Now;
                    if (dt < DateTime.Now) { dt = DateTime.Now; }
                    this.dateTimePicker1.Value = dt;
                }
                else
                {
                    this.vExportation.Enabled = false;
                }
            }
        }

        private IMetierFiltreMailing _MetierFiltreMailing = null;

        #endregion Variable

        public SaisieSMS() { InitializeComponent(); }

        #region Envoyer

        /// <summary>
        /// The setter keeps this button disabled while no filter is assigned, and the dereferences
        /// of _MetierFiltreMailing below rely on that.
        /// </summary>
        private void vExportation_Click(object sender, EventArgs e)
        {
            if (!SGBDM.Replicateur.CurrentRights.ContainsAll(CSTRights.Mailing_Campagne_SMS))
            {
                System.Windows.Forms.MessageBox.Show(FindForm(), LoadPack.Translate("Vous n'avez pas le droit de poster des SMS.")
                    , LoadPack.Translate("Droits"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Messages under 8 characters are rejected before anything is saved; an 8-character
            // text passes.
            if (SmsMessage.Length < 8)
            {
                System.Windows.Forms.MessageBox.Show(FindForm(), LoadPack.Translate("Le message doit faire plus de 8 caractères pour être envoyé.")
                    , LoadPack.Translate("Envoi SMS"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            Vega.PolarisMailing.Campaign travail = null;
            // Typing changes only the control's field, so the text is pushed into the filter's
            // parameters here; the text and date are captured as locals, which the work delegate
            // then uses.
            string corps = SmsMessage;
            _MetierFiltreMailing.GetMailingParams().SmsMessage = corps;
            DateTime expeditionDate = dateTimePicker1.Value;

            // The first delegate receives the database context, saves the filter and then builds
            // the campaign from the text and date; the second delegate reads that campaign through
            // the captured travail variable.
            SGBDM.Action(this.FindForm(),
                delegate (ContexteFrontEnd c)
                {
                    _MetierFiltreMailing.Sauvegarde(c, hasSupport: false);
                    travail = _MetierFiltreMailing.SetEnvoiPublicPostage(c, corps, expeditionDate, false);
                },
                delegate
                {
                    if (travail == null) { return; }
                    var dial = new Mailing.DemandeEnvoie(travail, _MetierFiltreMailing.SendSMS);
                    // When the dialog hands control back, the SMS form closes only if the
                    // campaign's status is Completed; otherwise the form stays open.
                    dial.ApresParentReactive += delegate 
                    { if (travail.Status == CampaignStates.Completed) { this.FindForm().Close(); } };
                    dial.ShowOwned(this.FindForm());
                });
        }

        #endregion Envoyer

        private void vGestion_Click(object sender, EventArgs e)
        {
            if (!SGBDM.Replicateur.CurrentRights.ContainsAll(CSTRights.Mailing_Campagne_SMS))
            {
                System.Windows.Forms.MessageBox.Show(FindForm(), LoadPack.Translate("Vous n'avez pas le droit de gérer des SMS/MessageMobile.")
                    , LoadPack.Translate("Droits"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            var dial = new InformationSMS();
            dial.ShowOwned(this.FindForm());
        }

        /// <summary>
        /// Called directly rather than wired to an event. It does nothing without a filter, or
        /// before the control sits in a form, and it skips database work in design mode. After
        /// InitSMS runs, the text box is refilled from the parameters.
        /// </summary>
        public void SaisieSMS_Load()
        {
            if (_MetierFiltreMailing == null || FindForm() == null) { return; }
            if (!Params.DesignMode)
            {
                SGBDM.Action(this.FindForm(),
                    delegate (ContexteFrontEnd c)
                    {
                        _MetierFiltreMailing.InitSMS(c);
                    },
                    delegate
                    {
                        this.SmsMessage = this._MetierFiltreMailing.GetMailingParams().SmsMessage;
                    });
            }
        }

        /// <summary>
        /// Each assignment also writes the value into the filter's parameters when a filter is set.
        /// Typing does not do this, because it updates only the base field.
        /// </summary>
        public override string SmsMessage
        {
            get { return base.SmsMessage; }
            set
            {
                base.SmsMessage = value;
                if (_MetierFiltreMailing != null) { this._MetierFiltreMailing.GetMailingParams().SmsMessage = value; }
            }
        }

        /// <summary>
        /// Saves the current text through the filter without creating a campaign; the empty second
        /// delegate means nothing follows the save.
        /// </summary>
        private void vSauvegard_Click(object sender, EventArgs e)
        {
            string corps = SmsMessage;
            _MetierFiltreMailing.GetMailingParams().SmsMessage = corps;

            SGBDM.Action(this.FindForm(),
                delegate (ContexteFrontEnd c)
                {
                    _MetierFiltreMailing.Sauvegarde(c, hasSupport: false);
                },
                delegate
                {
                });
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.vGestion = new VegaControl.VButton();
            this.vExportation = new VegaControl.VButton();
            this.vSauvegard = new VegaControl.VButton();
            this.vTooltip1 = new VegaControl.VTooltip();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new VegaControl.VDateTimePicker();
            this.SuspendLayout();
            // 
            // vGestion
            // 
            this.vGestion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vGestion.IconSize = 32;
            this.vGestion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vGestion.ImageFromIconPack = "Traitement";
            this.vGestion.Location = new System.Drawing.Point(674, 565);
            this.vGestion.Margin = new System.Windows.Forms.Padding(4);
            this.vGestion.MultiLineLabel = true;
            this.vGestion.Name = "vGestion";
            this.vGestion.Size = new System.Drawing.Size(171, 28);
            this.vGestion.TabIndex = 12;
            this.vGestion.Text = "Gestion des SMS";
            this.vTooltip1.SetToolTip(this.vGestion, "Panneau de gestion des campagnes de SMS");
            this.vGestion.UseVisualStyleBackColor = true;
            this.vGestion.Click += new System.EventHandler(this.vGestion_Click);
            // 
            // vExportation
            // 
            this.vExportation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vExportation.IconSize = 32;
            this.vExportation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vExportation.ImageFromIconPack = "FlecheUp";
            this.vExportation.Location = new System.Drawing.Point(7, 562);
            this.vExportation.Margin = new System.Windows.Forms.Padding(4);
            this.vExportation.MultiLineLabel = true;
            this.vExportation.Name = "vExportation";
            this.vExportation.Size = new System.Drawing.Size(133, 28);
            this.vExportation.TabIndex = 11;
            this.vExportation.Text = "Envoyer";
            this.vTooltip1.SetToolTip(this.vExportation, "Envoie les SMS");
            this.vExportation.UseVisualStyleBackColor = true;
            this.vExportation.Click += new System.EventHandler(this.vExportation_Click);
            // 
            // vSauvegard
            // 
            this.vSauvegard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vSauvegard.IconSize = 32;
            this.vSauvegard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vSauvegard.ImageFromIconPack = "Appliquer";
            this.vSauvegard.Location = new System.Drawing.Point(533, 565);
            this.vSauvegard.Margin = new System.Windows.Forms.Padding(4);
            this.vSauvegard.MultiLineLabel = true;
            this.vSauvegard.Name = "vSauvegard";
            this.vSauvegard.Size = new System.Drawing.Size(133, 28);
            this.vSauvegard.TabIndex = 13;
            this.vSauvegard.Text = "Sauver texte";
            this.vTooltip1.SetToolTip(this.vSauvegard, "Sauvegarde le texte du SMS");
            this.vSauvegard.UseVisualStyleBackColor = true;
            this.vSauvegard.Click += new System.EventHandler(this.vSauvegard_Click);
            // 
            // vTooltip1
            // 
            this.vTooltip1.AutoPopDelay = 5000;
            this.vTooltip1.ToolTipTitle = "";
            this.vTooltip1.UseAnimation = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(14, 529);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(219, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "Envoyer les SMS à partir du :";
            this.vTooltip1.SetToolTip(this.label1, "");
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker1.CustomFormat = "dddd d MMMM à HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(239, 527);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(286, 22);
            this.dateTimePicker1.TabIndex = 15;
            this.vTooltip1.SetToolTip(this.dateTimePicker1, "");
            // 
            // SaisieSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vSauvegard);
            this.Controls.Add(this.vGestion);
            this.Controls.Add(this.vExportation);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SaisieSMS";
            this.Size = new System.Drawing.Size(847, 597);
            this.vTooltip1.SetToolTip(this, "");
            this.Controls.SetChildIndex(this.vExportation, 0);
            this.Controls.SetChildIndex(this.vGestion, 0);
            this.Controls.SetChildIndex(this.vSauvegard, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VegaControl.VButton vExportation;
        private VegaControl.VButton vGestion;
        private VegaControl.VButton vSauvegard;
        private VegaControl.VTooltip vTooltip1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Send date. The filter setter never leaves it in the past, and the send handler passes it
        /// to the campaign.
        /// </summary>
        private VegaControl.VDateTimePicker dateTimePicker1;

        #endregion Code généré par le Concepteur de composants
        #endregion Code généré par le Concepteur de composants
    }
}
