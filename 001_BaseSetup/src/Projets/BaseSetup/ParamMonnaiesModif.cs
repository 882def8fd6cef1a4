/*
 * Edits a currency of the monnaies table through a MetierMonnaies, created empty or loaded from
 * the reference. Name, symbol and international code reach the object on every TextChanged, while
 * the initial parity is sent only in PrepareData. The parity box starts disabled and is enabled
 * only when the form opens for creation. CheckData turns each MetierMonnaies error into a hot spot
 * on its control.
 */
using System;
using System.Windows.Forms;
using AvForm;
using LienSGBDM;
using LienSGBDM.UIs;
using LoadResources;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionSQL;
using RepMetier;
using TemplateObjet;
using VegaControl;

namespace BaseSetup
{
	/// <summary>
	/// Saisie d'une monnaie, ouverte par ParamMonnaies : son nom, son symbole, son code international
	/// et, à la création, sa première parité
	/// </summary>
	public class ParamMonnaiesModif : TemplateRecord.RecordMetier
	{
		#region Attributs
		private MetierMonnaies _MetierMonnaies;
		#endregion

		#region Constructeur
		public ParamMonnaiesModif()
		{
			InitializeComponent();
		}
		#endregion

		#region Méthodes virtuelles
		protected override string GetSQLTableName()
		{
			return "monnaies";
		}

		protected override string GetTitleOnCreate()
		{
			return LoadPack.Translate("Création d'une monnaie");
		}

		protected override string GetTitleOnUpdate()
		{
			return LoadPack.Translate("Modification d'une monnaie");
		}

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			_MetierMonnaies = MetierMonnaies.LoadFromMonnaies(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
			return _MetierMonnaies;
		}

		protected override CMetier CreationMetier()
		{
			_MetierMonnaies = new MetierMonnaies();
			return _MetierMonnaies;
		}

		protected override void OnOpeningCreation()
		{
			base.OnOpeningCreation();
			// Parity is editable only at creation; otherwise the box stays disabled, still holding
			// its designer value of 1.
			vNumericUpDownParite.Enabled = true;
		}

		protected override void PrepareData()
		{
			base.PrepareData();
			// Sends the box value whatever the mode, for example 1 when it was never edited.
			_MetierMonnaies.SetMonnaiesPariteInitiale(vNumericUpDownParite.Value);
		}

		protected override void DataLoaded(object LoadedData)
		{
			// Appends the loaded name to the designer caption, for example "Monnaie" becomes
			// "Monnaie Euro".
			vGroupMain.Text = vGroupMain.Text + " " + _MetierMonnaies.GetMonnaiesNom();
		}

		protected override bool CheckData()
		{
			return _MetierMonnaies.CheckData(new ContexteFrontEnd(new ProgressTraitment(null, null, null)), (sender, e) =>
			{
				switch (e.Erreur)
				{
					// Each error code picks the control to highlight; any other code shows nothing
					// here.
					case MetierMonnaies.Erreurs.NomVide:
						new VCtrlHotSpot(schemaTextBoxNom, 150994945);
						break;
					case MetierMonnaies.Erreurs.SymboleVide:
						new VCtrlHotSpot(schemaTextBoxSymbole, 150994945);
						break;
					case MetierMonnaies.Erreurs.CodeIncorrect:
						new VCtrlHotSpot(schemaTextBoxCode, 150995107);
						break;
					case MetierMonnaies.Erreurs.PariteIncorrecte:
						new VCtrlHotSpot(vNumericUpDownParite, 150994946);
						break;
				}
			});
		}
		#endregion

		/// <summary>
		/// These handlers dereference _MetierMonnaies, so any text change before the object exists
		/// would throw.
		/// </summary>
		private void schemaTextBoxNom_TextChanged(object sender, EventArgs e)
		{
			_MetierMonnaies.SetMonnaiesNom(schemaTextBoxNom.Text);
		}

		private void schemaTextBoxSymbole_TextChanged(object sender, EventArgs e)
		{
			_MetierMonnaies.SetMonnaiesSymbole(schemaTextBoxSymbole.Text);
		}

		private void schemaTextBoxCode_TextChanged(object sender, EventArgs e)
		{
			_MetierMonnaies.SetMonnaiesCodeInt(schemaTextBoxCode.Text);
		}

		#region Code généré par le Concepteur Windows Form
		private VGroupBox vGroupMain;
		private VLabel vLabelNom;
		private SchemaTextBox schemaTextBoxNom;
		private VLabel vLabelSymbole;
		private SchemaTextBox schemaTextBoxSymbole;
		private VLabel vLabelCode;
		private SchemaTextBox schemaTextBoxCode;
		private VLabel vLabelParite;
		private VNumericUpDown vNumericUpDownParite;

		/// <summary>
		/// Parity accepts up to 100 with six decimals and starts at 1.
		/// </summary>
		private void InitializeComponent()
		{
			this.vGroupMain = new VegaControl.VGroupBox();
			this.vLabelNom = new VegaControl.VLabel();
			this.schemaTextBoxNom = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelSymbole = new VegaControl.VLabel();
			this.schemaTextBoxSymbole = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelCode = new VegaControl.VLabel();
			this.schemaTextBoxCode = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelParite = new VegaControl.VLabel();
			this.vNumericUpDownParite = new VegaControl.VNumericUpDown();
			this.vGroupMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupMain
			// 
			this.vGroupMain.Controls.Add(this.vLabelNom);
			this.vGroupMain.Controls.Add(this.schemaTextBoxNom);
			this.vGroupMain.Controls.Add(this.vLabelSymbole);
			this.vGroupMain.Controls.Add(this.schemaTextBoxSymbole);
			this.vGroupMain.Controls.Add(this.vLabelCode);
			this.vGroupMain.Controls.Add(this.schemaTextBoxCode);
			this.vGroupMain.Controls.Add(this.vLabelParite);
			this.vGroupMain.Controls.Add(this.vNumericUpDownParite);
			this.vGroupMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Text = "Monnaie";
			// 
			// vLabelNom
			// 
			this.vLabelNom.Location = new System.Drawing.Point(8, 24);
			this.vLabelNom.Name = "vLabelNom";
			this.vLabelNom.Size = new System.Drawing.Size(120, 20);
			this.vLabelNom.Text = "&Nom";
			// 
			// schemaTextBoxNom
			// 
			this.schemaTextBoxNom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.schemaTextBoxNom.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.PremiereLettreMajuscule;
			this.schemaTextBoxNom.Champs = "nom";
			this.schemaTextBoxNom.FileSchema = this.TableSchema;
			this.schemaTextBoxNom.Location = new System.Drawing.Point(136, 22);
			this.schemaTextBoxNom.Name = "schemaTextBoxNom";
			this.schemaTextBoxNom.Size = new System.Drawing.Size(176, 20);
			this.schemaTextBoxNom.TabIndex = 1;
			this.schemaTextBoxNom.TextChanged += new System.EventHandler(this.schemaTextBoxNom_TextChanged);
			// 
			// vLabelSymbole
			// 
			this.vLabelSymbole.Location = new System.Drawing.Point(8, 52);
			this.vLabelSymbole.Name = "vLabelSymbole";
			this.vLabelSymbole.Size = new System.Drawing.Size(120, 20);
			this.vLabelSymbole.Text = "&Symbole";
			// 
			// schemaTextBoxSymbole
			// 
			this.schemaTextBoxSymbole.Champs = "symbole";
			this.schemaTextBoxSymbole.FileSchema = this.TableSchema;
			this.schemaTextBoxSymbole.Location = new System.Drawing.Point(136, 50);
			this.schemaTextBoxSymbole.Name = "schemaTextBoxSymbole";
			this.schemaTextBoxSymbole.Size = new System.Drawing.Size(60, 20);
			this.schemaTextBoxSymbole.TabIndex = 3;
			this.schemaTextBoxSymbole.TextChanged += new System.EventHandler(this.schemaTextBoxSymbole_TextChanged);
			// 
			// vLabelCode
			// 
			this.vLabelCode.Location = new System.Drawing.Point(8, 80);
			this.vLabelCode.Name = "vLabelCode";
			this.vLabelCode.Size = new System.Drawing.Size(120, 20);
			this.vLabelCode.Text = "Code &international";
			// 
			// schemaTextBoxCode
			// 
			this.schemaTextBoxCode.Affichage = LienSGBDM.UIs.SchemaTextBox.TAffichage.Majuscule;
			this.schemaTextBoxCode.Champs = "code_int";
			this.schemaTextBoxCode.FileSchema = this.TableSchema;
			this.schemaTextBoxCode.Location = new System.Drawing.Point(136, 78);
			this.schemaTextBoxCode.Name = "schemaTextBoxCode";
			this.schemaTextBoxCode.Size = new System.Drawing.Size(60, 20);
			this.schemaTextBoxCode.TabIndex = 5;
			this.schemaTextBoxCode.TextChanged += new System.EventHandler(this.schemaTextBoxCode_TextChanged);
			// 
			// vLabelParite
			// 
			this.vLabelParite.Location = new System.Drawing.Point(8, 108);
			this.vLabelParite.Name = "vLabelParite";
			this.vLabelParite.Size = new System.Drawing.Size(120, 20);
			this.vLabelParite.Text = "&Parité initiale";
			// 
			// vNumericUpDownParite
			// 
			this.vNumericUpDownParite.DecimalPlaces = 6;
			this.vNumericUpDownParite.Enabled = false;
			this.vNumericUpDownParite.Location = new System.Drawing.Point(136, 106);
			this.vNumericUpDownParite.Maximum = new decimal(100);
			this.vNumericUpDownParite.Name = "vNumericUpDownParite";
			this.vNumericUpDownParite.Size = new System.Drawing.Size(100, 20);
			this.vNumericUpDownParite.TabIndex = 7;
			this.vNumericUpDownParite.Value = new decimal(1);
			// 
			// ParamMonnaiesModif
			// 
			this.Controls.Add(this.vGroupMain);
			this.Name = "ParamMonnaiesModif";
			this.Size = new System.Drawing.Size(320, 140);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
