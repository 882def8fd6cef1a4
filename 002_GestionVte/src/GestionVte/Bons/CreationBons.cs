/*
 * Dialog that creates a batch of vouchers. The user enters a count, either an amount or a
 * percentage, a type, a label, an optional validity date, a threshold, and either a currency or a
 * client. It implements the browse-record template interfaces, so a list host can open it:
 * CreateRecordWindow sets the owner, LoadData shows the form, and SetBrowseContext can preset a
 * member. OK first marks every invalid field and stops if any is found. Otherwise it saves inside
 * SGBDM.Action, and the host reads the outcome through GetActiveReference and
 * GetIfRecordValidated.
 */
using AvForm;
using AvTextBox;
using DesignProgress;
using piu_GestionStock.Metier.Vente;
using LienSGBDM;
using LienSGBDM.UIs;
using Listes;
using LoadResources;
using logger;
using RepGestionBase;
using RepMetier;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TemplateObjet;
using VegaControl;
using VegaControl.Templates;

namespace GestionVte.Bons
{
    internal sealed class CreationBons : AvForm.VForm, Listes.IBrowseRecordFormTemplateContainer, Listes.IBrowseRecordFormTemplate
    {

        /// <summary>
        /// Returns the same list instance each time, so callers share and can modify it.
        /// </summary>
        public List<Int64> TagSelect
        {
            get { return _TagSelect; }
        }

        private List<Int64> _TagSelect = new List<Int64>();
        /// <summary>
        /// Reference of the last save, returned by GetActiveReference. It is reset to "" at the
        /// start of each OK click.
        /// </summary>
        private string _No_Bon = "";
        /// <summary>
        /// Becomes true only inside the save action and is never reset, so it reports whether any
        /// save ran.
        /// </summary>
        private bool _EngOk = false;

        public string[] No_Magasins { get { return null; } }

        /// <summary>
        /// Write-only. Null or "" unlocks the client checkbox, recomputes which fields are enabled,
        /// and clears the client. Any other value forces client mode and locks the checkbox, the
        /// client and the currency so that member cannot be changed.
        /// </summary>
        public string No_Membre
        {
            set
            {
                if (value == null || value == "")
                {
                  vCheckClient.Enabled = true;
                    _Check();
                    vClient.Choix = "";
                }
                else
                {
                    vCheckClient.Checked = true;
                    vCheckClient.Enabled = false;
                    vMonnaies.Enabled = false;
                    vClient.Enabled = false;
                    vClient.Choix = value;
                }
            }
        }

        public CreationBons()
        {
            InitializeComponent();
            // The default currency comes from the current user's local settings.
            vMonnaies.Choix = Parametre.CurrentUser.Params.LocalComportement.MonnaieDefaut;
        }

        private void vCheckClient_CheckedChanged(object sender, EventArgs e)
        {
            _Check();
        }

        /// <summary>
        /// Keeps client and currency mutually exclusive: only one of the two pickers is enabled at
        /// a time.
        /// </summary>
        private void _Check()
        {
            if (vCheckClient.Checked)
            {
                vClient.Enabled = true;
                vMonnaies.Enabled = false;
            }
            else
            {
                vClient.Enabled = false;
                vMonnaies.Enabled = true;
            }
        }

        public bool GetCanGetBack()
        {
            return false;
        }

        public IBrowseRecordFormTemplate GetContain()
        {
            return this;
        }

        public void InitGetBack()
        {

        }

        public void SetCanGetBack(bool Value)
        {
        }

        public void SetTitle(string Title)
        {
            Text = Title;
        }
        /// <summary>
        /// Returns this same instance, so each form object serves one record window only.
        /// </summary>
        public AvForm.VForm CreateRecordWindow(System.Windows.Forms.Form Parent)
        {
            Owner = Parent;
            return this;
        }
        public void DeleteRecord(object[] reference, object[] Quarantaine, EventHandler WhenFinishCall)
        {
        }

        public object GetActiveReference()
        {
            return _No_Bon;
        }

        public bool GetIfRecordValidated()
        {
            return _EngOk;
        }

        public bool GetIfWantToBeRecalled()
        {
            return false;
        }

        public AvForm.VForm GetWindow()
        {
            return this;
        }

        /// <summary>
        /// The reference is ignored; the form always opens empty apart from its defaults.
        /// </summary>
        public void LoadData(object Reference, bool Clone = false, string NamePluginsAddons = "")
        {
            ShowOwned();
        }
        public void SetAgainFlag(bool Value) { }
        /// <summary>
        /// Data must be a string or null. Any other type fails the cast, and null leaves the form
        /// unchanged.
        /// </summary>
        public void SetBrowseContext(object Data)
        {
            string s = (string)Data;
            if (s != null)
            {
                No_Membre = s;
            }
        }
        
        private void vAnnuler_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vOk_Click(object sender, EventArgs e)
        {
            _No_Bon = "";
            // The control's minimum is 1, so at least one voucher is requested.
            Int32 nbon = vNBBons.ValueInt;
            var tUIProgress = new TemplateObjet.ProgressTraitment(null, null, null);
            var ContextBon = new ContexteFrontEnd(tUIProgress);
            // May be null here. In client mode it is replaced inside the save action.
            Int64? id = vMonnaies.NextGenChoix;
            MetierBon metier = new MetierBon();
            metier.SetBonDateEmis(ContextBon, DateTime.Now);
            // Amount and percentage are exclusive; only the value for the selected radio button is
            // passed.
            if (!vRPourcentage.Checked)
            {
                metier.SetBonMontant(vMontant.Value);
            }
            else
            {
                metier.SetBonP100(s100.Value);
            }
            metier.SetBonTypeBon(ContextBon, (TemplateObjet.TType_Bon)vtypeBon.SelectedItem);
            metier.SetBonLibelle(vlibelle.Text);
            metier.SetBonNoMonnaies(id);
            metier.SetBonPlusCher(vPluscher.Checked);
            metier.SetSeuil(vSeuil.Value);
            bool checkclient = vCheckClient.Checked;
            Int64? idmb = vClient.NextGenChoix;
            Boolean ret = false;
            if (checkclient)
            {
                metier.SetBonNoMembre(idmb);
                // This value holds only until the save action overwrites the currency with the one
                // read for the member.
                metier.SetBonNoMonnaies(16384);
                // A client voucher is limited to a single copy. The error is flagged, but
                // validation still runs below so that all faulty fields get marked together.
                if (nbon > 1)
                {
                    new VCtrlHotSpot(vClient, 150995066);
                    ret = true;
                }
            }
            if (vDate.IsUsed)
            {
                metier.SetBonDateValidite(vDate.Date);
            }
            // The right side is always evaluated. For example, a client with a count of 3 and an
            // empty label flags both the client and the label, and ret ends up true.
            ret |= !metier.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment(null, null, null)), (sender2, e2) =>
            {
                switch (e2.Erreur)
                {
                    case CMetier.CheckDataEventArgs.TErreur.MONNAIES:
                        new VCtrlHotSpot(vMonnaies, 150995065);
                        break;
                    case CMetier.CheckDataEventArgs.TErreur.MONTANT:
                        new VCtrlHotSpot(vLabel2, 150995065);
                        break;
                    case CMetier.CheckDataEventArgs.TErreur.LIBELLE:
                        new VCtrlHotSpot(vlibelle, 150994945);
                        break;
                    case CMetier.CheckDataEventArgs.TErreur.TYPEBON:
                        new VCtrlHotSpot(vtypeBon, 150994945);
                        break;
                    case CMetier.CheckDataEventArgs.TErreur.VALEURS:
                        // The visible field gets the mark, because amount and percentage share the
                        // same spot.
                        if (metier.IsPourcentage())
                        {
                            new VCtrlHotSpot(s100, 150994945);
                        }
                        else
                        {
                            new VCtrlHotSpot(vMontant, 150994945);
                        }
                        break;
                }
            });
            if (ret)
            {
                return;
            }
            SGBDM.Action(FindForm(),
                c =>
                {
                    // Sizes the progress display to the number of vouchers being created.
                    c.ProgressTraitment.Stats.ChangeToStep(0, nbon);
                    if (checkclient)
                    {
                        // Member to client family to store to currency. The LEFT JOINs can make
                        // this null.
                        id = (long?)c.SQLReader(
                            String.Format("SELECT m.no_monnaies FROM membre AS me LEFT JOIN familleclient AS f ON(f.no_familleclient = me.no_familleclient) LEFT JOIN magasin AS m ON(f.no_magasin = m.no_magasin) WHERE me.no_membre = {0}", idmb));
                    }
                    metier.SetBonNoMonnaies(id);
                    // Creates nbon vouchers. A null result leaves _No_Bon null instead of "".
                    _No_Bon = metier.Sauvegarde(c, nbon)?.ToString();
                    _EngOk = true;
                },
                delegate (Traitment t)
                {
                    // Runs as the completion callback and closes the dialog.
                    Close();
                },
                null,
                true);
        }
        private void vRPourcentage_CheckedChanged(object sender, EventArgs e)
        {
            // "Only on the most expensive" is offered only in percentage mode.
            vPluscher.Enabled = vRPourcentage.Checked;
            if (vRPourcentage.Checked)
            {
                // s100 and vMontant sit at the same location, so only one of them is shown at a
                // time.
                s100.Visible = true;
                vMontant.Visible = false;
                vLabel2.Text = LoadPack.Translate("&Pourcentage des bons");
            }
            else
            {
                s100.Visible = false;
                vMontant.Visible = true;
                vLabel2.Text = LoadPack.Translate("&Montant des bons");
            }

        }

        private void vtypeBon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting vRMontant.Checked unchecks vRPourcentage through the radio group. If that
            // changes its state, this fires its handler, which restores the amount view.
            if (((TemplateObjet.TType_Bon)vtypeBon.SelectedItem) == TemplateObjet.TType_Bon.Reduction)
            {
                vSeuil.Enabled = vRPourcentage.Enabled = true;
                // Set after the radio change, so the checkbox stays disabled even if the handler
                // had enabled it.
                vPluscher.Enabled = false;
                vRMontant.Checked = true;
            }
            else
            {
                vRMontant.Checked = true;
                vPluscher.Checked = false;
                // Types other than Reduction lose the threshold and percentage options, and the
                // threshold is reset to 0.
                vSeuil.Enabled = vPluscher.Enabled = vRPourcentage.Enabled = false;
                vSeuil.Value = 0;
            }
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
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vAnnuler = new VegaControl.Templates.VButtonTemplate();
            this.vOk = new VegaControl.Templates.VButtonTemplate();
            this.vNBBons = new VegaControl.VNumericUpDown();
            this.vGroupBox1 = new VegaControl.VGroupBox();
            this.vSeuil = new VegaControl.VNumericUpDown();
            this.vLabel8 = new VegaControl.VLabel();
            this.vPluscher = new VegaControl.VCheckBox();
            this.s100 = new VegaControl.VNumericUpDown();
            this.vRPourcentage = new VegaControl.VRadioButton();
            this.vRMontant = new VegaControl.VRadioButton();
            this.vMonnaies = new AvTextBox.AvRechFile();
            this.vLabel7 = new VegaControl.VLabel();
            this.vCheckClient = new VegaControl.VCheckBox();
            this.vClient = new AvTextBox.AvRechFile();
            this.vLabel6 = new VegaControl.VLabel();
            this.vLabel5 = new VegaControl.VLabel();
            this.vDate = new AvForm.AvDateNull();
            this.vlibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.filebon = new LienSGBDM.UIs.FileSchema(this.components);
            this.vLabel4 = new VegaControl.VLabel();
            this.vtypeBon = new VegaControl.AvComboBoxEnum();
            this.vLabel3 = new VegaControl.VLabel();
            this.vLabel2 = new VegaControl.VLabel();
            this.vMontant = new LienSGBDM.UIs.SchemaNumericUpDown();
            this.vLabel1 = new VegaControl.VLabel();
            ((System.ComponentModel.ISupportInitialize)(this.vNBBons)).BeginInit();
            this.vGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSeuil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vlibelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMontant)).BeginInit();
            this.SuspendLayout();
            // 
            // filebon
            // 
            this.filebon.Table = "bon";
            // 
            // vAnnuler
            // 
            this.vAnnuler.ButtonTemplate = VButtonTemplateType.Annuler;
            this.vAnnuler.Location = new System.Drawing.Point(278, 316);
            this.vAnnuler.Name = "vAnnuler";
            this.vAnnuler.TabIndex = 2;
            this.vToolTip.SetToolTip(this.vAnnuler, "Annule la modification des données et revient aux valeurs précédentes");
            this.vAnnuler.UseVisualStyleBackColor = true;
            this.vAnnuler.Click += new System.EventHandler(this.vAnnuler_Click);
            // 
            // vOk
            // 
            this.vOk.ButtonTemplate = VButtonTemplateType.OK;
            this.vOk.Location = new System.Drawing.Point(197, 316);
            this.vOk.Name = "vOk";
            this.vOk.TabIndex = 1;
            this.vToolTip.SetToolTip(this.vOk, "Valide les modifications et ferme la fenêtre");
            this.vOk.UseVisualStyleBackColor = true;
            this.vOk.Click += new System.EventHandler(this.vOk_Click);
            // 
            // vNBBons
            // 
            this.vNBBons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vNBBons.BackColor = System.Drawing.SystemColors.Window;
            this.vNBBons.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vNBBons.Location = new System.Drawing.Point(158, 19);
            this.vNBBons.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.vNBBons.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vNBBons.Name = "vNBBons";
            this.vNBBons.Size = new System.Drawing.Size(177, 21);
            this.vNBBons.TabIndex = 1;
            this.vToolTip.SetToolTip(this.vNBBons, "Nombre de bons à créer");
            this.vNBBons.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // vGroupBox1
            // 
            this.vGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.vGroupBox1.Controls.Add(this.vSeuil);
            this.vGroupBox1.Controls.Add(this.vLabel8);
            this.vGroupBox1.Controls.Add(this.vPluscher);
            this.vGroupBox1.Controls.Add(this.s100);
            this.vGroupBox1.Controls.Add(this.vRPourcentage);
            this.vGroupBox1.Controls.Add(this.vRMontant);
            this.vGroupBox1.Controls.Add(this.vMonnaies);
            this.vGroupBox1.Controls.Add(this.vLabel7);
            this.vGroupBox1.Controls.Add(this.vCheckClient);
            this.vGroupBox1.Controls.Add(this.vClient);
            this.vGroupBox1.Controls.Add(this.vLabel6);
            this.vGroupBox1.Controls.Add(this.vLabel5);
            this.vGroupBox1.Controls.Add(this.vDate);
            this.vGroupBox1.Controls.Add(this.vlibelle);
            this.vGroupBox1.Controls.Add(this.vLabel4);
            this.vGroupBox1.Controls.Add(this.vtypeBon);
            this.vGroupBox1.Controls.Add(this.vLabel3);
            this.vGroupBox1.Controls.Add(this.vLabel2);
            this.vGroupBox1.Controls.Add(this.vMontant);
            this.vGroupBox1.Controls.Add(this.vLabel1);
            this.vGroupBox1.Controls.Add(this.vNBBons);
            this.vGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.vGroupBox1.Name = "vGroupBox1";
            this.vGroupBox1.Size = new System.Drawing.Size(341, 298);
            this.vGroupBox1.TabIndex = 0;
            this.vGroupBox1.TabStop = false;
            this.vGroupBox1.Text = "Paramètres de création";
            this.vToolTip.SetToolTip(this.vGroupBox1, "");
            // 
            // vSeuil
            // 
            this.vSeuil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSeuil.BackColor = System.Drawing.SystemColors.Window;
            this.vSeuil.DecimalPlaces = 2;
            this.vSeuil.Enabled = false;
            this.vSeuil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vSeuil.Location = new System.Drawing.Point(158, 263);
            this.vSeuil.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.vSeuil.Name = "vSeuil";
            this.vSeuil.Size = new System.Drawing.Size(177, 21);
            this.vSeuil.TabIndex = 20;
            this.vToolTip.SetToolTip(this.vSeuil, "Seuil d\'activation");
            // 
            // vLabel8
            // 
            this.vLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel8.Location = new System.Drawing.Point(6, 263);
            this.vLabel8.Name = "vLabel8";
            this.vLabel8.Size = new System.Drawing.Size(132, 21);
            this.vLabel8.TabIndex = 19;
            this.vLabel8.Text = "&Seuil d\'activation";
            this.vLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel8, "");
            // 
            // vPluscher
            // 
            this.vPluscher.AutoSize = true;
            this.vPluscher.BackColor = System.Drawing.SystemColors.Control;
            this.vPluscher.Enabled = false;
            this.vPluscher.ImageFromIconPack = null;
            this.vPluscher.Location = new System.Drawing.Point(158, 75);
            this.vPluscher.Name = "vPluscher";
            this.vPluscher.Size = new System.Drawing.Size(150, 17);
            this.vPluscher.TabIndex = 4;
            this.vPluscher.Text = "Seulement sur le plus cher";
            this.vToolTip.SetToolTip(this.vPluscher, "");
            this.vPluscher.UseVisualStyleBackColor = true;
            // 
            // s100
            // 
            this.s100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.s100.BackColor = System.Drawing.SystemColors.Window;
            this.s100.ForeColor = System.Drawing.SystemColors.WindowText;
            this.s100.Location = new System.Drawing.Point(158, 98);
            this.s100.Name = "s100";
            this.s100.Size = new System.Drawing.Size(177, 21);
            this.s100.TabIndex = 6;
            this.vToolTip.SetToolTip(this.s100, "Pourcentage des bons");
            this.s100.Visible = false;
            // 
            // vRPourcentage
            // 
            this.vRPourcentage.Enabled = false;
            this.vRPourcentage.Location = new System.Drawing.Point(158, 46);
            this.vRPourcentage.Name = "vRPourcentage";
            this.vRPourcentage.Size = new System.Drawing.Size(177, 17);
            this.vRPourcentage.TabIndex = 3;
            this.vRPourcentage.Text = "En pourcentage";
            this.vToolTip.SetToolTip(this.vRPourcentage, "");
            this.vRPourcentage.UseVisualStyleBackColor = true;
            this.vRPourcentage.CheckedChanged += new System.EventHandler(this.vRPourcentage_CheckedChanged);
            // 
            // vRMontant
            // 
            this.vRMontant.AutoSize = true;
            this.vRMontant.Checked = true;
            this.vRMontant.Location = new System.Drawing.Point(9, 46);
            this.vRMontant.Name = "vRMontant";
            this.vRMontant.Size = new System.Drawing.Size(79, 17);
            this.vRMontant.TabIndex = 2;
            this.vRMontant.TabStop = true;
            this.vRMontant.Text = "En montant";
            this.vToolTip.SetToolTip(this.vRMontant, "");
            this.vRMontant.UseVisualStyleBackColor = true;
            // 
            // vMonnaies
            // 
            this.vMonnaies.BackColor = System.Drawing.SystemColors.Control;
            this.vMonnaies.FormSize = new System.Drawing.Size(0, 0);
            this.vMonnaies.IgnoreRef = "";
            this.vMonnaies.Location = new System.Drawing.Point(158, 231);
            this.vMonnaies.MaxLength = 32767;
            this.vMonnaies.Name = "vMonnaies";
            this.vMonnaies.Size = new System.Drawing.Size(180, 23);
            this.vMonnaies.TabIndex = 18;
            this.vMonnaies.TableToUse = AvRechFile.table.MONNAIES;
            this.vToolTip.SetToolTip(this.vMonnaies, "");
            // 
            // vLabel7
            // 
            this.vLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel7.Location = new System.Drawing.Point(6, 231);
            this.vLabel7.Name = "vLabel7";
            this.vLabel7.Size = new System.Drawing.Size(146, 21);
            this.vLabel7.TabIndex = 17;
            this.vLabel7.Text = "Monn&aie";
            this.vLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel7, "");
            // 
            // vCheckClient
            // 
            this.vCheckClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vCheckClient.AutoSize = true;
            this.vCheckClient.BackColor = System.Drawing.SystemColors.Control;
            this.vCheckClient.ImageFromIconPack = null;
            this.vCheckClient.Location = new System.Drawing.Point(158, 208);
            this.vCheckClient.Name = "vCheckClient";
            this.vCheckClient.Size = new System.Drawing.Size(15, 14);
            this.vCheckClient.TabIndex = 15;
            this.vToolTip.SetToolTip(this.vCheckClient, "");
            this.vCheckClient.UseVisualStyleBackColor = true;
            this.vCheckClient.CheckedChanged += new System.EventHandler(this.vCheckClient_CheckedChanged);
            // 
            // vClient
            // 
            this.vClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClient.BackColor = System.Drawing.SystemColors.Control;
            this.vClient.Enabled = false;
            this.vClient.FormSize = new System.Drawing.Size(0, 0);
            this.vClient.IgnoreRef = "";
            this.vClient.Location = new System.Drawing.Point(180, 204);
            this.vClient.MaxLength = 32767;
            this.vClient.Name = "vClient";
            this.vClient.Size = new System.Drawing.Size(158, 23);
            this.vClient.TabIndex = 16;
            this.vClient.TableToUse = AvRechFile.table.MEMBRE;
            this.vToolTip.SetToolTip(this.vClient, "");
            // 
            // vLabel6
            // 
            this.vLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel6.Location = new System.Drawing.Point(6, 204);
            this.vLabel6.Name = "vLabel6";
            this.vLabel6.Size = new System.Drawing.Size(146, 21);
            this.vLabel6.TabIndex = 14;
            this.vLabel6.Text = "&Client";
            this.vLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel6, "");
            // 
            // vLabel5
            // 
            this.vLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel5.Location = new System.Drawing.Point(6, 178);
            this.vLabel5.Name = "vLabel5";
            this.vLabel5.Size = new System.Drawing.Size(146, 21);
            this.vLabel5.TabIndex = 12;
            this.vLabel5.Text = "&Date de validité";
            this.vLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel5, "");
            // 
            // vDate
            // 
            this.vDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vDate.BackColor = System.Drawing.SystemColors.Control;
            this.vDate.IsUsed = false;
            this.vDate.Location = new System.Drawing.Point(158, 178);
            this.vDate.MinimumSize = new System.Drawing.Size(0, 22);
            this.vDate.Name = "vDate";
            this.vDate.Size = new System.Drawing.Size(177, 22);
            this.vDate.TabIndex = 13;
            this.vToolTip.SetToolTip(this.vDate, "Date de validité");
            // 
            // vlibelle
            // 
            this.vlibelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vlibelle.Champs = "libelle";
            this.vlibelle.FileSchema = this.filebon;
            this.vlibelle.ForceColor = false;
            this.vlibelle.Location = new System.Drawing.Point(158, 152);
            this.vlibelle.Name = "vlibelle";
            this.vlibelle.Size = new System.Drawing.Size(177, 20);
            this.vlibelle.SupportTransparency = false;
            this.vlibelle.TabIndex = 11;
            this.vlibelle.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vlibelle, "Libellé");
            // 
            // vLabel4
            // 
            this.vLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel4.Location = new System.Drawing.Point(6, 152);
            this.vLabel4.Name = "vLabel4";
            this.vLabel4.Size = new System.Drawing.Size(178, 20);
            this.vLabel4.TabIndex = 10;
            this.vLabel4.Text = "&Libellé";
            this.vLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel4, "");
            // 
            // vtypeBon
            // 
            this.vtypeBon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtypeBon.BackColor_ligne1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.vtypeBon.BackColor_ligne2 = System.Drawing.SystemColors.Window;
            this.vtypeBon.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.vtypeBon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vtypeBon.DropDownWidth = 118;
            this.vtypeBon.Enumeration = "TemplateObjet.TType_Bon, TemplateObjet";
            this.vtypeBon.ForeColor_ligne1 = System.Drawing.SystemColors.WindowText;
            this.vtypeBon.ForeColor_ligne2 = System.Drawing.SystemColors.WindowText;
            this.vtypeBon.FormattingEnabled = true;
            this.vtypeBon.Location = new System.Drawing.Point(158, 125);
            this.vtypeBon.Name = "vtypeBon";
            this.vtypeBon.Size = new System.Drawing.Size(177, 21);
            this.vtypeBon.TabIndex = 9;
            this.vtypeBon.Tag = "Type de bons";
            this.vToolTip.SetToolTip(this.vtypeBon, "");
            this.vtypeBon.SelectedIndexChanged += new System.EventHandler(this.vtypeBon_SelectedIndexChanged);
            // 
            // vLabel3
            // 
            this.vLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel3.Location = new System.Drawing.Point(6, 125);
            this.vLabel3.Name = "vLabel3";
            this.vLabel3.Size = new System.Drawing.Size(202, 21);
            this.vLabel3.TabIndex = 8;
            this.vLabel3.Text = "&Type de bon";
            this.vLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel3, "");
            // 
            // vLabel2
            // 
            this.vLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel2.Location = new System.Drawing.Point(6, 98);
            this.vLabel2.Name = "vLabel2";
            this.vLabel2.Size = new System.Drawing.Size(132, 21);
            this.vLabel2.TabIndex = 5;
            this.vLabel2.Text = "&Montant des bons";
            this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel2, "");
            // 
            // vMontant
            // 
            this.vMontant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMontant.BackColor = System.Drawing.SystemColors.Window;
            this.vMontant.Champs = "montant";
            this.vMontant.FileSchema = this.filebon;
            this.vMontant.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vMontant.Location = new System.Drawing.Point(158, 98);
            this.vMontant.Name = "vMontant";
            this.vMontant.Size = new System.Drawing.Size(177, 21);
            this.vMontant.TabIndex = 7;
            this.vToolTip.SetToolTip(this.vMontant, "Montant des bons");
            // 
            // vLabel1
            // 
            this.vLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabel1.Location = new System.Drawing.Point(6, 19);
            this.vLabel1.Name = "vLabel1";
            this.vLabel1.Size = new System.Drawing.Size(154, 21);
            this.vLabel1.TabIndex = 0;
            this.vLabel1.Text = "&Nombre de bons à créer";
            this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vToolTip.SetToolTip(this.vLabel1, "");
            // 
            // CreationBons
            // 
            this.AcceptButton = this.vOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vAnnuler;
            this.ClientSize = new System.Drawing.Size(365, 351);
            this.Controls.Add(this.vOk);
            this.Controls.Add(this.vAnnuler);
            this.Controls.Add(this.vGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CreationBons";
            this.Text = "Création de bons";
            this.vToolTip.SetToolTip(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.vNBBons)).EndInit();
            this.vGroupBox1.ResumeLayout(false);
            this.vGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSeuil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vlibelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMontant)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private VegaControl.Templates.VButtonTemplate vAnnuler;
        private VegaControl.Templates.VButtonTemplate vOk;
        private VegaControl.VNumericUpDown vNBBons;
        private VegaControl.VGroupBox vGroupBox1;
        private VegaControl.VLabel vLabel1;
        private VegaControl.VLabel vLabel2;
        /// <summary>
        /// Bound through filebon to the "montant" column of table "bon".
        /// </summary>
        private LienSGBDM.UIs.SchemaNumericUpDown vMontant;
        /// <summary>
        /// Schema source for table "bon", shared by vlibelle and vMontant.
        /// </summary>
        private LienSGBDM.UIs.FileSchema filebon;
        private VegaControl.VLabel vLabel3;
        private VegaControl.AvComboBoxEnum vtypeBon;
        private AvForm.AvDateNull vDate;
        private LienSGBDM.UIs.SchemaTextBox vlibelle;
        private VegaControl.VLabel vLabel4;
        private VegaControl.VLabel vLabel5;
        private VegaControl.VLabel vLabel6;
        /// <summary>
        /// Member picker. Its NextGenChoix supplies the member id used for the currency lookup.
        /// </summary>
        private AvTextBox.AvRechFile vClient;
        private VegaControl.VCheckBox vCheckClient;
        private AvTextBox.AvRechFile vMonnaies;
        private VegaControl.VLabel vLabel7;
        private VegaControl.VRadioButton vRPourcentage;
        private VegaControl.VRadioButton vRMontant;
        /// <summary>
        /// Percentage entry. It is shown instead of vMontant when vRPourcentage is checked.
        /// </summary>
        private VegaControl.VNumericUpDown s100;
        private VegaControl.VCheckBox vPluscher;
        /// <summary>
        /// Activation threshold. It is enabled only for Reduction vouchers and is otherwise forced
        /// to 0.
        /// </summary>
        private VegaControl.VNumericUpDown vSeuil;
        private VegaControl.VLabel vLabel8;
    }
}
