/*
 * Edits one brand record in the "marque" table through a MetierMarque business object, built empty
 * by CreationMetier or loaded by reference in ModificationMetier. These protected overrides are
 * hooks called by the base RecordMetier. DataLoaded copies the object's values into the controls,
 * and each TextChanged handler writes an edit straight back into the object. PrepareData adds the
 * country, the default supplier and the supplier-creation flag before saving, and CheckData maps
 * validation errors to highlighted controls. The IModifXContact members expose the brand's
 * contacts and the form type used to edit them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AvForm;
using AvForm.FormFlottante;
using AvTextBox;
using Parametre;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using TemplateObjet;
using TemplateRecord;
using VegaControl;
using LienSGBDM;
using LienSGBDM.UIs;

namespace BaseSetup
{
	/// <summary>
	/// Description résumée de ParamMarquesModif.
	/// </summary>
	public class ParamMarquesModif : RecordMetier, IModifXContact
	{
		#region Membres

		/// <summary>
		/// The business object shared by all handlers below; it must be set by CreationMetier or
		/// ModificationMetier before any of them run.
		/// </summary>
		internal MetierMarque _MetierMarque;

		private System.ComponentModel.IContainer components;

		#endregion Membres

		#region Constructeur/Destructeur

		public ParamMarquesModif()
		{
			InitializeComponent();
		}

		#endregion Constructeur/Destructeur

		#region Méthodes privées

		/// <summary>
		/// Retourne le nom de la table SQL
		/// </summary>
		/// <returns></returns>
		protected override string GetSQLTableName()
		{
			return "marque";
		}

		/// <summary>
		/// Retourne le titre à l'ouverture pour une creation
		/// </summary>
		/// <returns></returns>
		protected override string GetTitleOnCreate()
		{
			return LoadResources.LoadPack.Translate("Création d'une marque");
		}

		/// <summary>
		/// Retourne le titre à l'ouverture pour une modification
		/// </summary>
		/// <returns></returns>
		protected override string GetTitleOnUpdate()
		{
			return LoadResources.LoadPack.Translate("Modification d'une marque");
		}

		#region GestionEvents

		private void ParamMarquesModif_Load(object sender, System.EventArgs e)
		{
			// Focus is requested only once the hosting form is shown, because a control that is
			// not yet visible cannot take focus.
			FindForm().Shown += (sender1, e1) =>
			{
				vTextMarque.Focus();
			};
		}

		public override void UpdateIU(UserConfort UserConfort)
		{
			base.UpdateIU(UserConfort);
			// Restores the checkbox from a per-user setting keyed by the form's save name, falling
			// back to the local CreaFourMarqAssocie behaviour when nothing was saved;
			// vCheckBoxAsso_DataChanged writes it back.
			vCheckBoxAsso.Checked = (bool)Parametre.CurrentUser.ConfortParams.GetParam(((VForm)FindForm()).NomDeSauveGarde, "CreerFournisseur", Parametre.CurrentUser.Params.LocalComportement.CreaFourMarqAssocie);
		}

		#endregion GestionEvents

		#region Gestion Metier

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// The record reference is converted to a string key, and plugin business objects from
			// the tab forms are passed so they load with the brand.
			_MetierMarque = MetierMarque.LoadFromMarque(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference), _RecherchePluginMetier());
			return _MetierMarque;
		}

		protected override CMetier CreationMetier()
		{
			_MetierMarque = new MetierMarque(_RecherchePluginMetier());
			return _MetierMarque;
		}

		protected override void PrepareData()
		{
			base.PrepareData();

			// An empty supplier choice is stored as null rather than as a supplier number, so the
			// brand keeps no default supplier.
			_MetierMarque.SetMarqueNoPays(avPays1.ChoixNo);
			if (avRechFileFourDef.Choix == "") _MetierMarque.SetMarqueNoFournisseur(null);
			else _MetierMarque.SetMarqueNoFournisseur(avRechFileFourDef.ChoixNo);
			// Tells the business object whether to create the associated supplier, as chosen in
			// the checkbox.
			_MetierMarque.ForceFournisseur = vCheckBoxAsso.Checked;
		}

		protected override void OnOpeningCreation()
		{
			base.OnOpeningCreation();
			// A new brand starts with the user's default country; the tab forms are then notified
			// so they can follow the new context.
			this.avPays1.Choix = Parametre.CurrentUser.Params.LocalComportement.PaysDefaut;
			vTabFormConteneur.PublishContextChanged(this);
		}

		protected override void OnOpeningUpdate()
		{
			base.OnOpeningUpdate();

			// The checkbox only matters when creating, so in update mode it is hidden and the tab
			// container, anchored top and bottom, grows by its height to fill the gap.
			vCheckBoxAsso.Visible = false;
			vTabFormConteneur.Height += vCheckBoxAsso.Height;
		}

		protected override void DataLoaded(object LoadedData)
		{
			base.DataLoaded(LoadedData);

			// Appends the brand name to the group title, for example "Coordonnées du diffuseur de
			// la marque ACME".
			vGroupMain.Text += " " + _MetierMarque.GetMarqueNom();

			// Coord Marque
			vTextMarque.Text = _MetierMarque.GetMarqueNom();

			avRechFileFourDef.Enabled = true;
			// Limits the supplier picker to suppliers linked to this brand in lienfourmarque; for
			// brand number 12 the added condition ends with "WHERE no_marque = 12". The picker is
			// disabled in the designer until a record is loaded here.
			avRechFileFourDef.SetSQLAddCondition($" AND fournisseur.no_fournisseur IN(SELECT no_fournisseur FROM lienfourmarque WHERE no_marque = {_MetierMarque.GetMarqueNoMarque()})");
			avRechFileFourDef.Filtre = _MetierMarque.GetMarqueNoMarque();

			vTextBoxAdr1.Text = _MetierMarque.GetMarqueAdresse1();
			vTextBoxAdr2.Text = _MetierMarque.GetMarqueAdresse2();
			vTextBoxAdr3.Text = _MetierMarque.GetMarqueAdresse3();
			vTextBoxCP.Text = _MetierMarque.GetMarqueCodePostal();
			vTextBoxVille.Text = _MetierMarque.GetMarqueVille();

			// Tel et fax
			avPhoneTelBureau.Number = _MetierMarque.GetMarqueTel1();
			avPhoneTelPortable.Number = _MetierMarque.GetMarqueTel2();
			avPhoneFax.Number = _MetierMarque.GetMarqueFax();

			// Correspondance SAV
			vTextBoxEmailSC.Text = _MetierMarque.GetMarqueMailSC();
			vTextBoxEmailSL.Text = _MetierMarque.GetMarqueMailSL();
			vTextBoxEmailSU.Text = _MetierMarque.GetMarqueMailSU();

			// Pays
			avPays1.ChoixNo = _MetierMarque.GetMarqueNoPays();

			// A null supplier number clears the picker; otherwise the nullable value is cast to
			// long for ChoixNo.
			if (_MetierMarque.GetMarqueNoFournisseur() == null)
				avRechFileFourDef.Choix = "";
			else
				avRechFileFourDef.ChoixNo = (long)_MetierMarque.GetMarqueNoFournisseur();

			vTabFormConteneur.PublishContextChanged(this);
		}

		protected override bool CheckData()
		{
			// Validation is delegated to the business object; the callback runs per error and
			// points the user at the responsible control. Error kinds not listed here get no
			// highlight.
			return _MetierMarque.CheckData(new LienSGBDM.ContexteFrontEnd(new ProgressTraitment()), (sender, e) =>
			{
				switch (e.Erreur)
				{
					case MetierMarque.Erreurs.nomMarqueEstVide:
						new VCtrlHotSpot(this.vTextMarque, 150994945);
						break;
					case MetierMarque.Erreurs.paysIncorrect:
						this.avPays1.CheckMustExist(true);
						break;
					case MetierMarque.Erreurs.contactInconsistant:
						new VCtrlHotSpot(this.vTabFormConteneur, 150995054);
						break;
					case MetierMarque.Erreurs.contactIncorrect:
						new VCtrlHotSpot(this.vTabFormConteneur, 150995103);
						break;
				}
			});
		}

		/// <summary>
		/// Gathers the plugin business objects of every tab form in vContainer that implements
		/// IPluginMetier; the list is empty if none does.
		/// </summary>
		private List<PluginMetier> _RecherchePluginMetier()
		{
			List<PluginMetier> ret = new List<PluginMetier>();

			foreach (TabForm tabForm in this.vContainer.TabForms)
			{
				if (tabForm is IPluginMetier)
				{
					ret.AddRange(((IPluginMetier)tabForm).PluginMetiers);
				}
			}

			return ret;
		}

		#endregion Gestion Metier

		#endregion Méthodes privées

		#region Méthodes internes

		#region Implémentation IModifXContact

		public string TypeFormSaisie
		{
			// Assembly-qualified type name of the form used to enter one brand contact.
			get { return "BaseSetup.ParamContactMarqueModif, BaseSetup"; }
		}

		public List<IContact> ListContact
		{
			// Each brand contact is passed through unchanged as an IContact; ConvertAll only
			// changes the list's element type.
			get { return _MetierMarque.GetContactMarque().ConvertAll(ContactMarqueToIContact); }
		}

		private static IContact ContactMarqueToIContact(MetierMarque.ContactMarque ContactMarque)
		{
			return ContactMarque;
		}

		public CMetier MetierParent
		{
			get { return _MetierMarque; }
		}

		#endregion Implémentation IModifXContact

		#region EventHandler

		private void vTextMarque_TextChanged(object sender, System.EventArgs e)
		{
			// Every keystroke updates the business object directly, so it always mirrors the
			// visible text.
			_MetierMarque.SetMarqueNom(vTextMarque.Text);
		}

		private void vTextBoxAdr1_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueAdresse1(vTextBoxAdr1.Text);
		}

		private void vTextBoxAdr2_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueAdresse2(vTextBoxAdr2.Text);
		}

		private void vTextBoxAdr3_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueAdresse3(vTextBoxAdr3.Text);
		}

		private void vTextBoxCP_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueCodePostal(vTextBoxCP.Text);
		}

		private void vTextBoxVille_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueVille(vTextBoxVille.Text);
		}

		private void avPhoneTelBureau_TextChanged(object sender, System.EventArgs e)
		{
			// Phone fields pass the control's Number value rather than its Text.
			_MetierMarque.SetMarqueTel1(avPhoneTelBureau.Number);
		}

		private void avPhoneTelPortable_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueTel2(avPhoneTelPortable.Number);
		}

		private void avPhoneFax_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueFax(avPhoneFax.Number);
		}

		private void vTextBoxEmailSC_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueMailSC(vTextBoxEmailSC.Text);
		}

		private void vTextBoxEmailSL_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueMailSL(vTextBoxEmailSL.Text);
		}
		private void vTextBoxEmailSU_TextChanged(object sender, System.EventArgs e)
		{
			_MetierMarque.SetMarqueMailSU(vTextBoxEmailSU.Text);
		}

		private void vCheckBoxAsso_DataChanged(object sender, EventArgs e)
		{
			// Saves the checkbox state under the same form save name and key that UpdateIU reads.
			Parametre.CurrentUser.ConfortParams.SetParam(((VForm)FindForm()).NomDeSauveGarde, "CreerFournisseur", vCheckBoxAsso.Checked);
		}

		#endregion EventHandler

		#endregion Méthodes internes

		#region Code généré par le Concepteur de composants

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer-created components such as the tooltip before the base class
			// disposes the control.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.vGroupMain = new VegaControl.VGroupBox();
			this.avPays1 = new AvTextBox.AvRechFile();
			this.vLabelPays = new VegaControl.VLabel();
			this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxAdr3 = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxAdr2 = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxAdr1 = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelVille = new VegaControl.VLabel();
			this.vLabelCP = new VegaControl.VLabel();
			this.vLabelAdresse = new VegaControl.VLabel();
			this.vTextMarque = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelEnseigne = new VegaControl.VLabel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.vGroupBoxCoordTel = new VegaControl.VGroupBox();
			this.vLabel1 = new VegaControl.VLabel();
			this.avPhoneFax = new AvTextBox.AvPhone();
			this.avPhoneTelPortable = new AvTextBox.AvPhone();
			this.avPhoneTelBureau = new AvTextBox.AvPhone();
			this.vLabelFax = new VegaControl.VLabel();
			this.vLabelTelPortable = new VegaControl.VLabel();
			this.vLabelEmailSU = new VegaControl.VLabel();
			this.vLabelEmailSL = new VegaControl.VLabel();
			this.vLabelEmailSC = new VegaControl.VLabel();
			this.vTextBoxEmailSU = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxEmailSL = new LienSGBDM.UIs.SchemaTextBox();
			this.vTextBoxEmailSC = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelTelBureau = new VegaControl.VLabel();
			this.vTabFormConteneur = new AvForm.FormFlottante.ConteneurTabForm();
			this.vPanel1 = new VegaControl.VPanel();
			this.vCheckBoxAsso = new VegaControl.VCheckBox();
			this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
			this.tabPage1 = new VegaControl.VTabPage();
			this.avRechFileFourDef = new AvTextBox.AvRechFile();
			this.vGroupMain.SuspendLayout();
			this.vGroupBoxCoordTel.SuspendLayout();
			this.vPanel1.SuspendLayout();
			this.vContainer.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupMain
			// 
			this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupMain.Controls.Add(this.avPays1);
			this.vGroupMain.Controls.Add(this.vLabelPays);
			this.vGroupMain.Controls.Add(this.vTextBoxVille);
			this.vGroupMain.Controls.Add(this.vTextBoxCP);
			this.vGroupMain.Controls.Add(this.vTextBoxAdr3);
			this.vGroupMain.Controls.Add(this.vTextBoxAdr2);
			this.vGroupMain.Controls.Add(this.vTextBoxAdr1);
			this.vGroupMain.Controls.Add(this.vLabelVille);
			this.vGroupMain.Controls.Add(this.vLabelCP);
			this.vGroupMain.Controls.Add(this.vLabelAdresse);
			this.vGroupMain.Controls.Add(this.vTextMarque);
			this.vGroupMain.Controls.Add(this.vLabelEnseigne);
			this.vGroupMain.Location = new System.Drawing.Point(0, 1);
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Size = new System.Drawing.Size(331, 200);
			this.vGroupMain.TabIndex = 0;
			this.vGroupMain.TabStop = false;
			this.vGroupMain.Text = "Coordonnées du diffuseur de la marque";
			// 
			// avPays1
			// 
			this.avPays1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.avPays1.BackColor = System.Drawing.SystemColors.Control;
			this.avPays1.FormSize = new System.Drawing.Size(0, 0);
			this.avPays1.IgnoreRef = "";
			this.avPays1.Location = new System.Drawing.Point(81, 157);
			this.avPays1.MaxLength = 32767;
			this.avPays1.Name = "avPays1";
			this.avPays1.Size = new System.Drawing.Size(244, 23);
			this.avPays1.TabIndex = 11;
			this.avPays1.TableToUse = AvTextBox.AvRechFile.table.PAYS;
			// 
			// vLabelPays
			// 
			this.vLabelPays.AutoSize = true;
			this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelPays.Location = new System.Drawing.Point(6, 162);
			this.vLabelPays.Name = "vLabelPays";
			this.vLabelPays.Size = new System.Drawing.Size(30, 13);
			this.vLabelPays.TabIndex = 10;
			this.vLabelPays.Text = "Pa&ys";
			this.vLabelPays.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vTextBoxVille
			// 
			this.vTextBoxVille.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.LED_MAJUSCULE;
			this.vTextBoxVille.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxVille.Champs = "ville";
			this.vTextBoxVille.FileSchema = this.TableSchema;
			this.vTextBoxVille.ForceColor = false;
			this.vTextBoxVille.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxVille.Location = new System.Drawing.Point(207, 131);
			this.vTextBoxVille.Name = "vTextBoxVille";
			this.vTextBoxVille.Size = new System.Drawing.Size(118, 20);
			this.vTextBoxVille.SupportTransparency = false;
			this.vTextBoxVille.TabIndex = 9;
			this.vTextBoxVille.TextInterieur = "";
			this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
			// 
			// vTextBoxCP
			// 
			this.vTextBoxCP.Champs = "code_postal";
			this.vTextBoxCP.FileSchema = this.TableSchema;
			this.vTextBoxCP.ForceColor = false;
			this.vTextBoxCP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxCP.Location = new System.Drawing.Point(81, 131);
			this.vTextBoxCP.Name = "vTextBoxCP";
			this.vTextBoxCP.Size = new System.Drawing.Size(72, 20);
			this.vTextBoxCP.SupportTransparency = false;
			this.vTextBoxCP.TabIndex = 7;
			this.vTextBoxCP.TextInterieur = "";
			this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
			// 
			// vTextBoxAdr3
			// 
			this.vTextBoxAdr3.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.SANS;
			this.vTextBoxAdr3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxAdr3.Champs = "adresse3";
			this.vTextBoxAdr3.FileSchema = this.TableSchema;
			this.vTextBoxAdr3.ForceColor = false;
			this.vTextBoxAdr3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxAdr3.Location = new System.Drawing.Point(9, 105);
			this.vTextBoxAdr3.Name = "vTextBoxAdr3";
			this.vTextBoxAdr3.Size = new System.Drawing.Size(316, 20);
			this.vTextBoxAdr3.SupportTransparency = false;
			this.vTextBoxAdr3.TabIndex = 5;
			this.vTextBoxAdr3.TextInterieur = "Complément d’adresse";
			this.vTextBoxAdr3.TextChanged += new System.EventHandler(this.vTextBoxAdr3_TextChanged);
			// 
			// vTextBoxAdr2
			// 
			this.vTextBoxAdr2.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.SANS;
			this.vTextBoxAdr2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxAdr2.Champs = "adresse2";
			this.vTextBoxAdr2.FileSchema = this.TableSchema;
			this.vTextBoxAdr2.ForceColor = false;
			this.vTextBoxAdr2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxAdr2.Location = new System.Drawing.Point(9, 81);
			this.vTextBoxAdr2.Name = "vTextBoxAdr2";
			this.vTextBoxAdr2.Size = new System.Drawing.Size(316, 20);
			this.vTextBoxAdr2.SupportTransparency = false;
			this.vTextBoxAdr2.TabIndex = 4;
			this.vTextBoxAdr2.TextInterieur = "Complément d’adresse";
			this.vTextBoxAdr2.TextChanged += new System.EventHandler(this.vTextBoxAdr2_TextChanged);
			// 
			// vTextBoxAdr1
			// 
			this.vTextBoxAdr1.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.SANS;
			this.vTextBoxAdr1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxAdr1.Champs = "adresse1";
			this.vTextBoxAdr1.FileSchema = this.TableSchema;
			this.vTextBoxAdr1.ForceColor = false;
			this.vTextBoxAdr1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxAdr1.Location = new System.Drawing.Point(9, 57);
			this.vTextBoxAdr1.Name = "vTextBoxAdr1";
			this.vTextBoxAdr1.Size = new System.Drawing.Size(316, 20);
			this.vTextBoxAdr1.SupportTransparency = false;
			this.vTextBoxAdr1.TabIndex = 3;
			this.vTextBoxAdr1.TextInterieur = " N° et rue";
			this.vTextBoxAdr1.TextChanged += new System.EventHandler(this.vTextBoxAdr1_TextChanged);
			// 
			// vLabelVille
			// 
			this.vLabelVille.AutoSize = true;
			this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelVille.Location = new System.Drawing.Point(175, 134);
			this.vLabelVille.Name = "vLabelVille";
			this.vLabelVille.Size = new System.Drawing.Size(26, 13);
			this.vLabelVille.TabIndex = 8;
			this.vLabelVille.Text = "Vi&lle";
			this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelCP
			// 
			this.vLabelCP.AutoSize = true;
			this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelCP.Location = new System.Drawing.Point(6, 134);
			this.vLabelCP.Name = "vLabelCP";
			this.vLabelCP.Size = new System.Drawing.Size(63, 13);
			this.vLabelCP.TabIndex = 6;
			this.vLabelCP.Text = "&Code postal";
			this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelAdresse
			// 
			this.vLabelAdresse.AutoSize = true;
			this.vLabelAdresse.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelAdresse.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelAdresse.Location = new System.Drawing.Point(6, 38);
			this.vLabelAdresse.Name = "vLabelAdresse";
			this.vLabelAdresse.Size = new System.Drawing.Size(45, 13);
			this.vLabelAdresse.TabIndex = 2;
			this.vLabelAdresse.Text = "A&dresse";
			this.vLabelAdresse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vTextMarque
			// 
			this.vTextMarque.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.LED_MAJUSCULE;
			this.vTextMarque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextMarque.Champs = "nom";
			this.vTextMarque.FileSchema = this.TableSchema;
			this.vTextMarque.ForceColor = false;
			this.vTextMarque.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextMarque.Location = new System.Drawing.Point(81, 19);
			this.vTextMarque.Name = "vTextMarque";
			this.vTextMarque.Size = new System.Drawing.Size(244, 20);
			this.vTextMarque.SupportTransparency = false;
			this.vTextMarque.TabIndex = 1;
			this.vTextMarque.TextInterieur = "";
			this.toolTip1.SetToolTip(this.vTextMarque, "Raison sociale de l\'entreprise, avec dénominatif (SA, SARL, ...)");
			this.vTextMarque.TextChanged += new System.EventHandler(this.vTextMarque_TextChanged);
			// 
			// vLabelEnseigne
			// 
			this.vLabelEnseigne.AutoSize = true;
			this.vLabelEnseigne.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelEnseigne.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelEnseigne.Location = new System.Drawing.Point(6, 22);
			this.vLabelEnseigne.Name = "vLabelEnseigne";
			this.vLabelEnseigne.Size = new System.Drawing.Size(43, 13);
			this.vLabelEnseigne.TabIndex = 0;
			this.vLabelEnseigne.Text = "&Marque";
			this.vLabelEnseigne.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vGroupBoxCoordTel
			// 
			this.vGroupBoxCoordTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vGroupBoxCoordTel.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBoxCoordTel.Controls.Add(this.vLabel1);
			this.vGroupBoxCoordTel.Controls.Add(this.avPhoneFax);
			this.vGroupBoxCoordTel.Controls.Add(this.avPhoneTelPortable);
			this.vGroupBoxCoordTel.Controls.Add(this.avPhoneTelBureau);
			this.vGroupBoxCoordTel.Controls.Add(this.vLabelFax);
			this.vGroupBoxCoordTel.Controls.Add(this.vLabelTelPortable);
			this.vGroupBoxCoordTel.Controls.Add(this.vLabelEmailSU);
			this.vGroupBoxCoordTel.Controls.Add(this.vLabelEmailSL);
			this.vGroupBoxCoordTel.Controls.Add(this.vLabelEmailSC);
			this.vGroupBoxCoordTel.Controls.Add(this.vTextBoxEmailSU);
			this.vGroupBoxCoordTel.Controls.Add(this.vTextBoxEmailSL);
			this.vGroupBoxCoordTel.Controls.Add(this.vTextBoxEmailSC);
			this.vGroupBoxCoordTel.Controls.Add(this.vLabelTelBureau);
			this.vGroupBoxCoordTel.Location = new System.Drawing.Point(337, 1);
			this.vGroupBoxCoordTel.Name = "vGroupBoxCoordTel";
			this.vGroupBoxCoordTel.Size = new System.Drawing.Size(342, 200);
			this.vGroupBoxCoordTel.TabIndex = 1;
			this.vGroupBoxCoordTel.TabStop = false;
			this.vGroupBoxCoordTel.Text = "Coordonnées téléphoniques du diffuseur";
			// 
			// vLabel1
			// 
			this.vLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.vLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabel1.Location = new System.Drawing.Point(6, 175);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(152, 21);
			this.vLabel1.TabIndex = 12;
			this.vLabel1.Text = "Fournisseur par défaut";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avPhoneFax
			// 
			this.avPhoneFax.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.SANS;
			this.avPhoneFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.avPhoneFax.ForceColor = false;
			this.avPhoneFax.ForeColor = System.Drawing.SystemColors.WindowText;
			this.avPhoneFax.Location = new System.Drawing.Point(164, 71);
			this.avPhoneFax.Name = "avPhoneFax";
			this.avPhoneFax.NoPays = null;
			this.avPhoneFax.Number = "";
			this.avPhoneFax.Size = new System.Drawing.Size(172, 20);
			this.avPhoneFax.SupportTransparency = false;
			this.avPhoneFax.TabIndex = 5;
			this.avPhoneFax.TextInterieur = "";
			this.avPhoneFax.TextChanged += new System.EventHandler(this.avPhoneFax_TextChanged);
			// 
			// avPhoneTelPortable
			// 
			this.avPhoneTelPortable.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.SANS;
			this.avPhoneTelPortable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.avPhoneTelPortable.ForceColor = false;
			this.avPhoneTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
			this.avPhoneTelPortable.Location = new System.Drawing.Point(164, 45);
			this.avPhoneTelPortable.Name = "avPhoneTelPortable";
			this.avPhoneTelPortable.NoPays = null;
			this.avPhoneTelPortable.Number = "";
			this.avPhoneTelPortable.Size = new System.Drawing.Size(172, 20);
			this.avPhoneTelPortable.SupportTransparency = false;
			this.avPhoneTelPortable.TabIndex = 3;
			this.avPhoneTelPortable.TextInterieur = "";
			this.avPhoneTelPortable.TextChanged += new System.EventHandler(this.avPhoneTelPortable_TextChanged);
			// 
			// avPhoneTelBureau
			// 
			this.avPhoneTelBureau.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.SANS;
			this.avPhoneTelBureau.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.avPhoneTelBureau.ForceColor = false;
			this.avPhoneTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
			this.avPhoneTelBureau.Location = new System.Drawing.Point(164, 19);
			this.avPhoneTelBureau.Name = "avPhoneTelBureau";
			this.avPhoneTelBureau.NoPays = null;
			this.avPhoneTelBureau.Number = "";
			this.avPhoneTelBureau.Size = new System.Drawing.Size(172, 20);
			this.avPhoneTelBureau.SupportTransparency = false;
			this.avPhoneTelBureau.TabIndex = 1;
			this.avPhoneTelBureau.TextInterieur = "";
			this.avPhoneTelBureau.TextChanged += new System.EventHandler(this.avPhoneTelBureau_TextChanged);
			// 
			// vLabelFax
			// 
			this.vLabelFax.AutoSize = true;
			this.vLabelFax.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelFax.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelFax.Location = new System.Drawing.Point(6, 74);
			this.vLabelFax.Name = "vLabelFax";
			this.vLabelFax.Size = new System.Drawing.Size(24, 13);
			this.vLabelFax.TabIndex = 4;
			this.vLabelFax.Text = "&Fax";
			this.vLabelFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelTelPortable
			// 
			this.vLabelTelPortable.AutoSize = true;
			this.vLabelTelPortable.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelTelPortable.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelTelPortable.Location = new System.Drawing.Point(6, 48);
			this.vLabelTelPortable.Name = "vLabelTelPortable";
			this.vLabelTelPortable.Size = new System.Drawing.Size(99, 13);
			this.vLabelTelPortable.TabIndex = 2;
			this.vLabelTelPortable.Text = "Téléphone& portable";
			this.vLabelTelPortable.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vLabelEmailSU
			// 
			this.vLabelEmailSU.AutoSize = true;
			this.vLabelEmailSU.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelEmailSU.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelEmailSU.Location = new System.Drawing.Point(6, 152);
			this.vLabelEmailSU.Name = "vLabelEmailSU";
			this.vLabelEmailSU.Size = new System.Drawing.Size(73, 13);
			this.vLabelEmailSU.TabIndex = 10;
			this.vLabelEmailSU.Text = "EMail Suppo&rt";
			// 
			// vLabelEmailSL
			// 
			this.vLabelEmailSL.AutoSize = true;
			this.vLabelEmailSL.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelEmailSL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelEmailSL.Location = new System.Drawing.Point(6, 126);
			this.vLabelEmailSL.Name = "vLabelEmailSL";
			this.vLabelEmailSL.Size = new System.Drawing.Size(106, 13);
			this.vLabelEmailSL.TabIndex = 8;
			this.vLabelEmailSL.Text = "EMail &Serv. Livraison";
			// 
			// vLabelEmailSC
			// 
			this.vLabelEmailSC.AutoSize = true;
			this.vLabelEmailSC.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelEmailSC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelEmailSC.Location = new System.Drawing.Point(6, 100);
			this.vLabelEmailSC.Name = "vLabelEmailSC";
			this.vLabelEmailSC.Size = new System.Drawing.Size(118, 13);
			this.vLabelEmailSC.TabIndex = 6;
			this.vLabelEmailSC.Text = "&EMail Serv. Commercial";
			// 
			// vTextBoxEmailSU
			// 
			this.vTextBoxEmailSU.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.MINUSCULE;
			this.vTextBoxEmailSU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxEmailSU.Champs = "mail_su";
			this.vTextBoxEmailSU.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.vTextBoxEmailSU.FileSchema = this.TableSchema;
			this.vTextBoxEmailSU.ForceColor = false;
			this.vTextBoxEmailSU.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxEmailSU.Location = new System.Drawing.Point(164, 149);
			this.vTextBoxEmailSU.Name = "vTextBoxEmailSU";
			this.vTextBoxEmailSU.Size = new System.Drawing.Size(172, 20);
			this.vTextBoxEmailSU.SupportTransparency = false;
			this.vTextBoxEmailSU.TabIndex = 11;
			this.vTextBoxEmailSU.TextInterieur = "";
			this.vTextBoxEmailSU.TextChanged += new System.EventHandler(this.vTextBoxEmailSU_TextChanged);
			// 
			// vTextBoxEmailSL
			// 
			this.vTextBoxEmailSL.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.MINUSCULE;
			this.vTextBoxEmailSL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxEmailSL.Champs = "mail_sl";
			this.vTextBoxEmailSL.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.vTextBoxEmailSL.FileSchema = this.TableSchema;
			this.vTextBoxEmailSL.ForceColor = false;
			this.vTextBoxEmailSL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxEmailSL.Location = new System.Drawing.Point(164, 123);
			this.vTextBoxEmailSL.Name = "vTextBoxEmailSL";
			this.vTextBoxEmailSL.Size = new System.Drawing.Size(172, 20);
			this.vTextBoxEmailSL.SupportTransparency = false;
			this.vTextBoxEmailSL.TabIndex = 9;
			this.vTextBoxEmailSL.TextInterieur = "";
			this.vTextBoxEmailSL.TextChanged += new System.EventHandler(this.vTextBoxEmailSL_TextChanged);
			// 
			// vTextBoxEmailSC
			// 
			this.vTextBoxEmailSC.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.MINUSCULE;
			this.vTextBoxEmailSC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxEmailSC.Champs = "mail_sc";
			this.vTextBoxEmailSC.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.vTextBoxEmailSC.FileSchema = this.TableSchema;
			this.vTextBoxEmailSC.ForceColor = false;
			this.vTextBoxEmailSC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTextBoxEmailSC.Location = new System.Drawing.Point(164, 97);
			this.vTextBoxEmailSC.Name = "vTextBoxEmailSC";
			this.vTextBoxEmailSC.Size = new System.Drawing.Size(172, 20);
			this.vTextBoxEmailSC.SupportTransparency = false;
			this.vTextBoxEmailSC.TabIndex = 7;
			this.vTextBoxEmailSC.TextInterieur = "";
			this.vTextBoxEmailSC.TextChanged += new System.EventHandler(this.vTextBoxEmailSC_TextChanged);
			// 
			// vLabelTelBureau
			// 
			this.vLabelTelBureau.AutoSize = true;
			this.vLabelTelBureau.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelTelBureau.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelTelBureau.Location = new System.Drawing.Point(6, 22);
			this.vLabelTelBureau.Name = "vLabelTelBureau";
			this.vLabelTelBureau.Size = new System.Drawing.Size(94, 13);
			this.vLabelTelBureau.TabIndex = 0;
			this.vLabelTelBureau.Text = "Téléphone &bureau";
			this.vLabelTelBureau.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vTabFormConteneur
			// 
			this.vTabFormConteneur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vTabFormConteneur.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vTabFormConteneur.Location = new System.Drawing.Point(0, 219);
			this.vTabFormConteneur.Name = "vTabFormConteneur";
			this.vTabFormConteneur.SelectedIndex = 0;
			this.vTabFormConteneur.Size = new System.Drawing.Size(682, 184);
			this.vTabFormConteneur.TabIndex = 0;
			// 
			// vPanel1
			// 
			this.vPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.vPanel1.Controls.Add(this.vGroupMain);
			this.vPanel1.Controls.Add(this.vGroupBoxCoordTel);
			this.vPanel1.Location = new System.Drawing.Point(0, 0);
			this.vPanel1.Name = "vPanel1";
			this.vPanel1.Size = new System.Drawing.Size(679, 213);
			this.vPanel1.TabIndex = 0;
			// 
			// vCheckBoxAsso
			// 
			this.vCheckBoxAsso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.vCheckBoxAsso.AutoSize = true;
			this.vCheckBoxAsso.BackColor = System.Drawing.SystemColors.Control;
			this.vCheckBoxAsso.Checked = true;
			this.vCheckBoxAsso.CheckState = System.Windows.Forms.CheckState.Checked;
			this.vCheckBoxAsso.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vCheckBoxAsso.ImageFromIconPack = null;
			this.vCheckBoxAsso.Location = new System.Drawing.Point(0, 409);
			this.vCheckBoxAsso.Name = "vCheckBoxAsso";
			this.vCheckBoxAsso.Size = new System.Drawing.Size(239, 17);
			this.vCheckBoxAsso.TabIndex = 1;
			this.vCheckBoxAsso.Text = "Créer a&utomatiquement le fournisseur associé";
			this.vCheckBoxAsso.UseVisualStyleBackColor = false;
			this.vCheckBoxAsso.DataChanged += new System.EventHandler(this.vCheckBoxAsso_DataChanged);
			// 
			// vContainer
			// 
			this.vContainer.Controls.Add(this.tabPage1);
			this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vContainer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vContainer.Location = new System.Drawing.Point(0, 0);
			this.vContainer.Name = "vContainer";
			this.vContainer.SelectedIndex = 0;
			this.vContainer.Size = new System.Drawing.Size(693, 453);
			this.vContainer.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.avRechFileFourDef);
			this.tabPage1.Controls.Add(this.vCheckBoxAsso);
			this.tabPage1.Controls.Add(this.vPanel1);
			this.tabPage1.Controls.Add(this.vTabFormConteneur);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(685, 426);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Informations générales";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// avRechFileFourDef
			// 
			this.avRechFileFourDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.avRechFileFourDef.BackColor = System.Drawing.SystemColors.Control;
			this.avRechFileFourDef.Enabled = false;
			this.avRechFileFourDef.FormSize = new System.Drawing.Size(0, 0);
			this.avRechFileFourDef.IgnoreRef = "";
			this.avRechFileFourDef.Location = new System.Drawing.Point(501, 176);
			this.avRechFileFourDef.MaxLength = 32767;
			this.avRechFileFourDef.Name = "avRechFileFourDef";
			this.avRechFileFourDef.Size = new System.Drawing.Size(172, 23);
			this.avRechFileFourDef.TabIndex = 13;
			this.avRechFileFourDef.TableToUse = AvTextBox.AvRechFile.table.FOURNISSEURS;
			// 
			// ParamMarquesModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vContainer);
			this.MaximumSize = new System.Drawing.Size(693, 10000);
			this.MinimumSize = new System.Drawing.Size(650, 399);
			this.Name = "ParamMarquesModif";
			this.ParentResizable = true;
			this.Size = new System.Drawing.Size(693, 453);
			this.Load += new System.EventHandler(this.ParamMarquesModif_Load);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.vGroupBoxCoordTel.ResumeLayout(false);
			this.vGroupBoxCoordTel.PerformLayout();
			this.vPanel1.ResumeLayout(false);
			this.vContainer.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

        private VGroupBox vGroupMain;
        private ToolTip toolTip1;
        private VGroupBox vGroupBoxCoordTel;
        private VLabel vLabelPays;
        private SchemaTextBox vTextBoxVille;
        private SchemaTextBox vTextBoxCP;
        private SchemaTextBox vTextBoxAdr3;
        private SchemaTextBox vTextBoxAdr2;
        private SchemaTextBox vTextBoxAdr1;
        private VLabel vLabelVille;
        private VLabel vLabelCP;
        private VLabel vLabelAdresse;
        private SchemaTextBox vTextMarque;
        private VLabel vLabelEnseigne;
        private VLabel vLabelFax;
        private VLabel vLabelTelPortable;
        private VLabel vLabelEmailSU;
        private VLabel vLabelEmailSL;
        private VLabel vLabelEmailSC;
        private SchemaTextBox vTextBoxEmailSU;
        private SchemaTextBox vTextBoxEmailSL;
        private SchemaTextBox vTextBoxEmailSC;
        private VLabel vLabelTelBureau;
        private AvRechFile avPays1;
        private ConteneurTabForm vTabFormConteneur;
        private VPanel vPanel1;
        private VCheckBox vCheckBoxAsso;
        private AvPhone avPhoneFax;
        private AvPhone avPhoneTelPortable;
        private AvPhone avPhoneTelBureau;
		private ConteneurTabForm vContainer;
        private VTabPage tabPage1;
        private VLabel vLabel1;
        private AvRechFile avRechFileFourDef;
    }
}
