/*
 * Confirmation dialog for sending or cancelling an SMS campaign. The two-argument constructor
 * stores the Campaign and the SendSMS service, then writes the cost (planned plus booked credits),
 * the receiver count and the send timing into vLabel1. Validate checks the mailing right, a typed
 * value equal to that cost, a status still InBuilding and enough credit in achatDeSMS1; it then
 * runs the planning call through a Traitment and, on success, marks the campaign as sending.
 * Cancel needs the same right, an InBuilding or InSending status and a Yes answer. Close only
 * shuts the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AvControl;
using DesignProgress;
using LienSGBDM;
using LoadResources;
using RepGestionBase;
using VegaControl;
using VegaControl.Templates;
using piu_GestionStock.Metier.Client.MetierMailing;
using piu_Systeme.Utilitaire;
using Vega.PolarisMailing;
using TemplateObjet;

namespace Mailing
{
	public class DemandeEnvoie : AvForm.VForm
	{
		#region Variables

		private Campaign _Campaign;
		private SendSMS _SendSMS;

		#endregion

		private System.ComponentModel.IContainer components;
		private AchatDeSMS achatDeSMS1;
		private VegaControl.VLabel vLabel1;
		private VegaControl.Templates.VButtonTemplate vButtonTemplate1;
		private VegaControl.Templates.VButtonTemplate vButtonTemplate2;
		private VegaControl.Templates.VButtonTemplate vButtonTemplate3;
		private VegaControl.VSeparator vSeparator1;
		private VegaControl.VSeparator vSeparator2;
		private VegaControl.VTextBox vTextBox1;
		private VegaControl.VLabel vLabel2;

		/// <summary>
		/// Only the two-argument constructor sets the _Campaign and _SendSMS fields that the button
		/// handlers read.
		/// </summary>
		public DemandeEnvoie()
		{
			InitializeComponent();
		}

        public DemandeEnvoie(Campaign Campaign, SendSMS SendSMS)
            : this()
		{
			_Campaign = Campaign;
			StringBuilder strsb = new StringBuilder();
			// The cost shown is CreditsPlanned + CreditsBooked, the same sum that Validate
			// compares with the typed value and with the available credit. For example, 40 + 10
			// shows 50 points.
			strsb.AppendLine(LoadPack.StringFormat("Cette campagne SMS vous coûtera {0} point(s) SMS pour {1} client(s).",
                (_Campaign.CreditsPlanned + _Campaign.CreditsBooked),
				_Campaign.ReceiversCount.ToString()));
			// A planned date already in the past means the job goes out as soon as possible.
			// Otherwise the date is shown in local time with the "f" pattern (full date, short
			// time).
			if (_Campaign.DatePlanned.LocalDateTime < DateTime.Now)
			{
				strsb.AppendLine(LoadPack.Translate("Ce travail sera envoyé dès que possible, sous réserve des horaires d'envoi autorisés dans le pays de réception de chaque mobile."));
			}
			else
			{
				strsb.AppendLine(LoadPack.StringFormat("Ce travail sera envoyé à partir du {0}, sous réserve des horaires d'envoi autorisés dans le pays de réception de chaque mobile.", _Campaign.DatePlanned.LocalDateTime.ToString("f")));
			}

			strsb.AppendLine();
			strsb.AppendLine(LoadPack.Translate("Valider pour confirmer l'envoi"));
			strsb.AppendLine(LoadPack.Translate("Fermer pour mettre le travail en attente"));
			strsb.AppendLine(LoadPack.Translate("Annuler pour annuler définitivement le travail"));
			vLabel1.Text = strsb.ToString();

			_SendSMS = SendSMS;
		}

		private void vButtonTemplate3_Click(object sender, EventArgs e)
		{
			if (LienSGBDM.SGBDM.Replicateur.CurrentRights.ContainsAll(new IOLicence.CSTRights[] { IOLicence.CSTRights.MAILING }) == false)
			{
				MessageBox.Show(FindForm(), LoadPack.Translate("Vous n'avez pas le droit d'annuler un publipostage"), LoadPack.Translate("Droits"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Cancelling is allowed only while the campaign is being built or sent; any other
			// status is refused before the confirmation prompt appears.
			if (_Campaign.Status != CampaignStates.InBuilding && _Campaign.Status != CampaignStates.InSending)
			{
				MessageBox.Show(FindForm(), LoadPack.Translate("Impossible d'annuler l'opération en cours"), LoadPack.Translate("Stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The default button is No (Button2), so pressing Enter does not cancel the job.
			if (MessageBox.Show(FindForm(),
	LoadPack.Translate("Voulez-vous réellement annuler ce travail?"),
	LoadPack.Translate("Attention"),
	MessageBoxButtons.YesNo,
	MessageBoxIcon.Warning,
	MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				Traitment traitment = new Traitment();

				// The work runs inside the Traitment. Its source is cast to ProgressTraitment to
				// build the context passed to the SendSMS call.
				traitment.TraitmentProc += (Source, Stats) =>
				{
					ContexteFrontEnd ctx = new ContexteFrontEnd((ProgressTraitment)Source);
					_SendSMS.SetAnnulerEnvoi(ctx, _Campaign.Id);
				};

				traitment.TraitmentComplete += traitment_TraitmentCompleteAnnuler;

				traitment.BeginExecute(FindForm());
			}
		}
		private void vButtonTemplate2_Click(object sender, EventArgs e)
		{
			if (LienSGBDM.SGBDM.Replicateur.CurrentRights.ContainsAll(new IOLicence.CSTRights[] { IOLicence.CSTRights.MAILING }) == false)
			{
				MessageBox.Show(FindForm(), LoadPack.Translate("Vous n'avez pas le droit de poster des SMS/MessageMobile."), LoadPack.Translate("Droits"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;				
			}
			decimal val;
			// The user must retype the exact cost. A non-numeric entry goes to the else branch,
			// and a different number stops here. With 40 planned and 10 booked credits, only a
			// value that parses to 50 passes.
			if (decimal.TryParse(vTextBox1.Text, out val)==true)
			{
				if (_Campaign.CreditsPlanned+_Campaign.CreditsBooked != val)
				{
					MessageBox.Show(FindForm(), LoadPack.Translate("Le nombre de points SMS saisi ne correspond pas à l'envoi"), LoadPack.Translate("Stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if(_Campaign.Status != CampaignStates.InBuilding)
				{
					MessageBox.Show(FindForm(), LoadPack.Translate("Opération impossible : envoi déjà effectué"), LoadPack.Translate("Stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
                // Only a cost strictly greater than the credit is blocked. A cost of 50 is refused
                // when achatDeSMS1.Credit is 45 and passes when it is 50.
                if (_Campaign.CreditsPlanned + _Campaign.CreditsBooked > achatDeSMS1.Credit)
				{
					MessageBox.Show(FindForm(), LoadPack.Translate("Envoi impossible.\nVous n'avez pas assez de crédit."), LoadPack.Translate("Stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				Traitment traitment = new Traitment();

				traitment.TraitmentProc += (Source, Stats) =>
				{
					ContexteFrontEnd ctx = new ContexteFrontEnd((ProgressTraitment)Source);
					_SendSMS.SetPlanifierEnvoi(ctx,_Campaign.Id);
				};

				traitment.TraitmentComplete += traitment_TraitmentCompletePlanifier;

				traitment.BeginExecute(FindForm());
			}
			else
			{
				MessageBox.Show(FindForm(), LoadPack.Translate("Le nombre de points SMS prémiums saisi ne correspond pas à l'envoi"), LoadPack.Translate("Stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void vButtonTemplate1_Click(object sender, EventArgs e)
		{
			Close();
		}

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
			this.vLabel1 = new VegaControl.VLabel();
			this.vButtonTemplate1 = new VegaControl.Templates.VButtonTemplate();
			this.vButtonTemplate2 = new VegaControl.Templates.VButtonTemplate();
			this.vButtonTemplate3 = new VegaControl.Templates.VButtonTemplate();
			this.achatDeSMS1 = new AchatDeSMS();
			this.vSeparator1 = new VegaControl.VSeparator();
			this.vSeparator2 = new VegaControl.VSeparator();
			this.vTextBox1 = new VegaControl.VTextBox();
			this.vLabel2 = new VegaControl.VLabel();
			this.SuspendLayout();
			// 
			// vToolTip
			// 
			this.vToolTip.AutoPopDelay = 4800;
			// 
			// vLabel1
			// 
			this.vLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel1.Location = new System.Drawing.Point(12, 62);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(503, 152);
			this.vLabel1.TabIndex = 1;
			this.vLabel1.Text = "-";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vToolTip.SetToolTip(this.vLabel1, "");
			// 
			// vButtonTemplate1
			// 
			this.vButtonTemplate1.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Fermer;
			this.vButtonTemplate1.Location = new System.Drawing.Point(440, 280);
			this.vButtonTemplate1.Name = "vButtonTemplate1";
			this.vButtonTemplate1.TabIndex = 5;
			this.vToolTip.SetToolTip(this.vButtonTemplate1, "Ferme la fenêtre");
			this.vButtonTemplate1.UseVisualStyleBackColor = true;
			this.vButtonTemplate1.Click += new System.EventHandler(this.vButtonTemplate1_Click);
			// 
			// vButtonTemplate2
			// 
			this.vButtonTemplate2.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Valider;
			this.vButtonTemplate2.Location = new System.Drawing.Point(359, 280);
			this.vButtonTemplate2.Name = "vButtonTemplate2";
			this.vButtonTemplate2.TabIndex = 4;
			this.vToolTip.SetToolTip(this.vButtonTemplate2, "Valide les modifications et ferme la fenêtre");
			this.vButtonTemplate2.UseVisualStyleBackColor = true;
			this.vButtonTemplate2.Click += new System.EventHandler(this.vButtonTemplate2_Click);
			// 
			// vButtonTemplate3
			// 
			this.vButtonTemplate3.ButtonTemplate = VegaControl.Templates.VButtonTemplateType.Annuler;
			this.vButtonTemplate3.Location = new System.Drawing.Point(12, 280);
			this.vButtonTemplate3.Name = "vButtonTemplate3";
			this.vButtonTemplate3.TabIndex = 6;
			this.vToolTip.SetToolTip(this.vButtonTemplate3, "Annule la modification des données et revient aux valeurs précédentes");
			this.vButtonTemplate3.UseVisualStyleBackColor = true;
			this.vButtonTemplate3.Click += new System.EventHandler(this.vButtonTemplate3_Click);
			// 
			// achatDeSMS1
			// 
			this.achatDeSMS1.Location = new System.Drawing.Point(12, 12);
			this.achatDeSMS1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.achatDeSMS1.Name = "achatDeSMS1";
			this.achatDeSMS1.Size = new System.Drawing.Size(503, 23);
			this.achatDeSMS1.TabIndex = 0;
			this.vToolTip.SetToolTip(this.achatDeSMS1, "");
			// 
			// vSeparator1
			// 
			this.vSeparator1.BackColor = System.Drawing.SystemColors.Control;
			this.vSeparator1.ColorEnd = System.Drawing.SystemColors.Control;
			this.vSeparator1.ColorStart = System.Drawing.SystemColors.Control;
			this.vSeparator1.Location = new System.Drawing.Point(12, 41);
			this.vSeparator1.Name = "vSeparator1";
			this.vSeparator1.Size = new System.Drawing.Size(503, 18);
			this.vSeparator1.TabIndex = 7;
			this.vSeparator1.TabStop = false;
			this.vToolTip.SetToolTip(this.vSeparator1, "");
			// 
			// vSeparator2
			// 
			this.vSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vSeparator2.BackColor = System.Drawing.SystemColors.Control;
			this.vSeparator2.ColorEnd = System.Drawing.SystemColors.Control;
			this.vSeparator2.ColorStart = System.Drawing.SystemColors.Control;
			this.vSeparator2.Location = new System.Drawing.Point(12, 217);
			this.vSeparator2.Name = "vSeparator2";
			this.vSeparator2.Size = new System.Drawing.Size(503, 18);
			this.vSeparator2.TabIndex = 8;
			this.vSeparator2.TabStop = false;
			this.vToolTip.SetToolTip(this.vSeparator2, "");
			// 
			// vTextBox1
			// 
			this.vTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBox1.ForceColor = false;
			this.vTextBox1.Location = new System.Drawing.Point(415, 246);
			this.vTextBox1.Name = "vTextBox1";
			this.vTextBox1.Size = new System.Drawing.Size(100, 22);
			this.vTextBox1.SupportTransparency = false;
			this.vTextBox1.TabIndex = 3;
			this.vTextBox1.TextInterieur = "";
			this.vToolTip.SetToolTip(this.vTextBox1, "");
			// 
			// vLabel2
			// 
			this.vLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vLabel2.Location = new System.Drawing.Point(9, 246);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(400, 28);
			this.vLabel2.TabIndex = 2;
			this.vLabel2.Text = "Pour confirmer l'envoi, veuillez reporter le nombre de SMS de votre campagne soit xx SMS , puis valider ";
			this.vToolTip.SetToolTip(this.vLabel2, "");
			// 
			// DemandeEnvoie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.vButtonTemplate1;
			this.ClientSize = new System.Drawing.Size(527, 315);
			this.Controls.Add(this.vLabel2);
			this.Controls.Add(this.vTextBox1);
			this.Controls.Add(this.vSeparator2);
			this.Controls.Add(this.vSeparator1);
			this.Controls.Add(this.vButtonTemplate3);
			this.Controls.Add(this.vButtonTemplate2);
			this.Controls.Add(this.vButtonTemplate1);
			this.Controls.Add(this.vLabel1);
			this.Controls.Add(this.achatDeSMS1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "DemandeEnvoie";
			this.Text = "Confirmation d'envoi";
			this.vToolTip.SetToolTip(this, "");
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// On error the dialog stays open with no message; only a successful cancel shows the
		/// confirmation and closes.
		/// </summary>
		void traitment_TraitmentCompleteAnnuler(Traitment Source, Exception Error, ref bool ExceptionHandled)
		{
			if (Error != null)
				return;
			MessageBox.Show(LoadPack.Translate("L'envoi a bien été annulé !"), LoadPack.Translate("Confirmation !"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			Close();
		}

		void traitment_TraitmentCompletePlanifier(Traitment Source, Exception Error, ref bool ExceptionHandled)
		{
			if (Error != null)
				return;
			MessageBox.Show(FindForm(), LoadPack.Translate("Votre envoi SMS a bien été enregistré et planifié sur nos serveurs qui va procéder à l'envoi dès que possible à partir de la date souhaitée !"), LoadPack.Translate("Confirmation !"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Setting the status on the shared Campaign object makes a later Validate on that same
			// object fail the InBuilding check.
			_Campaign.Status = CampaignStates.InSending;
			Close();
		}
	}
}
