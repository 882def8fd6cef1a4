/*
 * Lets the user edit, save and try the mail settings used for emailed tickets, keeping them in one
 * settings object. Loading fills that object from the database and then copies it into the
 * controls. Each control's change handler writes its value back into the object, so saving and the
 * test print use what is on screen. The connection check instead builds an SMTP client straight
 * from the controls and sends an empty message without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using DesignProgress;
using LoadResources;
using LienSGBDM;
using VegaControl;
using RepGestionBase;

namespace BaseSetup
{
    public partial class ParamMail : TemplateRecord.BrowseForm
    {
        /// <summary>
        /// Single settings instance shared by the load, the change handlers, the save on OK and the
        /// test print; it carries the edited values between those calls.
        /// </summary>
        private piu_Systeme.IMail.MetierParamMail _MetierParamMail = new piu_Systeme.IMail.MetierParamMail();

        public ParamMail()
        {
            InitializeComponent();
        }

        private void vAnnuler_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ParamMail_Load(object sender, EventArgs e)
        {
            // The first callback reads the settings through the database context; the second
            // copies the loaded values into the controls.
            SGBDM.Action(this.FindForm()
            , base_Context =>
            {
                _MetierParamMail.Load(base_Context);

            }
            , traitment =>
            {
                this.vEmailE.Text = _MetierParamMail.EmailE;
                this.vEmailT.Text = _MetierParamMail.EmailT;
                this.vPw.Text = _MetierParamMail.PW;
                this.vSSL.Checked = _MetierParamMail.SSL;
                this.vUrlServeur.Text = _MetierParamMail.UrlServeur;
                this.vUtilisateur.Text = _MetierParamMail.Utilisateur;
                this.vPort.ValueInt = _MetierParamMail.Port;

            });
        }

        private void vOk_Click(object sender, EventArgs e)
        {
            // Settings are written in the database step, and the window closes only in the second
            // callback.
            SGBDM.Action(this.FindForm()
            , base_Context =>
            {
                _MetierParamMail.Sauvegarde(base_Context);

            }
            , traitment =>
            {
                Close();
            });
        }

        private void vtest_Click(object sender, EventArgs e)
        {
            long? no_ligvte = null;

            // Saving first makes the test print use the settings now on screen, including the test
            // address it goes to.
            SGBDM.Action(this.FindForm()
            , base_Context =>
            {
                _MetierParamMail.Sauvegarde(base_Context);

                // Picks the lowest sale-line number in the current store whose number, masked with
                // 16383, equals the context's NUR; the check below and the warning treat null as
                // no sale found.
                no_ligvte = (long?)base_Context.SQLReader($"SELECT MIN(no_ligvte) FROM ligvte left join entvte USING(no_entvte) WHERE no_ligvte & 16383 = {base_Context.NUR} and no_magasin = {base_Context.RepNoMagasin} ");

                if(no_ligvte != null)
                {
                    piu_Ventes.MetierDebit base_Ticket = piu_Ventes.MetierDebit.LoadLigVte(base_Context, (Int64)no_ligvte, true, true);
                    // Prints that sale's ticket with a test caption, addressed to the saved test
                    // e-mail.
                    ImpressionDirect.ParamIDirect.OptionIDirect.PortTicket.PrintTicket(base_Context, base_Ticket, false, "Test d'impression de ticket", _MetierParamMail.EmailT, false);
                }
                    
            }
            , traitment =>
            {
                // Shown only when no sale was found, so the user knows why nothing printed.
                if (no_ligvte == null)
                {
                    MessageBox.Show(this.FindForm()
                    , "Aucune vente à imprimer".Translate()
                    , "Alert".Translate()
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation);
                }
            });
        }

        /// <summary>
        /// Like the handlers below, keeps the settings object matching its control so a later save
        /// stores the edited value.
        /// </summary>
        private void vEmailE_DataChanged(object sender, EventArgs e)
        {
            _MetierParamMail.EmailE = this.vEmailE.Text;
        }

        private void vEmailT_DataChanged(object sender, EventArgs e)
        {
            _MetierParamMail.EmailT = this.vEmailT.Text;
        }

        private void vPw_DataChanged(object sender, EventArgs e)
        {
            _MetierParamMail.PW = this.vPw.Text;
        }

        private void vUtilisateur_DataChanged(object sender, EventArgs e)
        {
            _MetierParamMail.Utilisateur = this.vUtilisateur.Text;
        }

        private void vUrlServeur_DataChanged(object sender, EventArgs e)
        {
            _MetierParamMail.UrlServeur = this.vUrlServeur.Text;
        }

        private void vPort_DataChanged(object sender, EventArgs e)
        {
            _MetierParamMail.Port = this.vPort.ValueInt;
        }

        private void vSSL_CheckedChanged(object sender, EventArgs e)
        {
            _MetierParamMail.SSL = this.vSSL.Checked;
        }

        private void vButton1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.shop.example/shop/accueil/42-pack-domaine.html?polaris_access=ACCESS_KEY_PLACEHOLDER");
        }

        private void vButtonCheck_Click(object sender, EventArgs e)
        {
            // Reads the controls directly rather than the settings object, so the connection can
            // be checked before anything is saved.
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(this.vUrlServeur.Text, vPort.ValueInt);
            smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            smtp.EnableSsl = this.vSSL.Checked;

            smtp.Credentials = new System.Net.NetworkCredential(this.vUtilisateur.Text, this.vPw.Text);

            bool error = false;

            try
            {
                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
                message.From = new System.Net.Mail.MailAddress(this.vEmailE.Text);
                message.Body = ""; // sous Mono, un corps null fait échouer l'envoi

                // Several test recipients may be separated by semicolons; an empty or malformed
                // part makes MailAddress throw, and the catch then reports it like a connection
                // failure.
                string[] dest = this.vEmailT.Text.Split(';');
                for(int i = 0; i < dest.Length; i++)
                {
                    message.To.Add(new System.Net.Mail.MailAddress(dest[i]));
                }
                smtp.Send(message);
            }
            catch (Exception exception)
            {
                error = true;
                MessageBox.Show(this.FindForm(), exception.Message, "Erreur de connexion".StringFormat(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Success is reported only when Send returned without throwing.
            if (!error)
            {
                MessageBox.Show(this.FindForm(), "Connexion réalisée sur : {0}".StringFormat(this.vUrlServeur.Text), "Connection".StringFormat(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
