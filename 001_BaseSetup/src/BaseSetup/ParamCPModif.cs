/*
 * Edit form for one row of the code_postal table, holding postal code, town, locality, an office
 * flag, a country, latitude and longitude. It overrides hooks of TemplateRecord.RecordMetier:
 * CreationMetier or ModificationMetier sets _MetierCodePostal, DataLoaded fills the controls from
 * it, PrepareData copies the remaining control values back, and CheckData validates. The three
 * text boxes write to _MetierCodePostal on every TextChanged, so that object must be assigned
 * before any of their text changes. One button finds the coordinates of the town from its
 * country's ISO code, which is cached per process. The other opens a map at the current
 * coordinates.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using TemplateObjet;
using RepMetier;
using AvForm;
using RepGestionBase;
using LoadResources;

using LienSGBDM;
using RepGestionSQL;

using piu_Clients;
using piu_GestionStock.Metier.BaseSetup;

namespace BaseSetup
{

public partial class ParamCPModif : TemplateRecord.RecordMetier
{
	#region - Constructeur -
    //-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-
    public ParamCPModif()
    {
        //
        // Pour la prise en charge du Concepteur Windows Form
        //
        InitializeComponent();
    }
    //-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_
	#endregion

	#region - Propriétés / Accesseurs -
    
	#endregion
	
	#region - Gestion mémoire -
	//-- Nettoyage des ressources utilisées --
	protected override void Dispose( bool disposing )
	{
		if( disposing && (components != null) )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}
	#endregion
	
	#region - Attribut de classe -

	//- Variable SQL -
	protected override string GetSQLTableName()
	{
		// Must match the TableSchema.Table value set in InitializeComponent, since the
		// schema-bound controls read their columns from that schema.
		return "code_postal";
	}
	#endregion
	
	#region - Fonction de gestion interne des interfaces Windows  -
	//-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_
	/// <summary>
	/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
	/// le contenu de cette méthode avec l'éditeur de code.
	/// </summary>
	private void InitializeComponent()
	{
			this.vGroupMain = new VegaControl.VGroupBox();
			this.vButtonVerifLocalisation = new VegaControl.VButton();
			this.vButtonLocalise = new VegaControl.VButton();
			this.schemaNumericUpDownLng = new LienSGBDM.UIs.SchemaNumericUpDown();
			this.vLabelLng = new VegaControl.VLabel();
			this.schemaNumericUpDownLat = new LienSGBDM.UIs.SchemaNumericUpDown();
			this.vLabelLat = new VegaControl.VLabel();
			this.vLabelPays = new VegaControl.VLabel();
			this.AvRechFilePays = new AvTextBox.AvRechFile();
			this.browseColumnHeaderPays = new Browse.BrowseColumnHeader();
			this.vCheckBoxBureau = new VegaControl.VCheckBox();
			this.vTextBoxLieudit = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelLieudit = new VegaControl.VLabel();
			this.vTextBoxVille = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelVille = new VegaControl.VLabel();
			this.vTextBoxCP = new LienSGBDM.UIs.SchemaTextBox();
			this.vLabelCP = new VegaControl.VLabel();
			this.vGroupMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// TableSchema
			// 
			this.TableSchema.Table = "code_postal";
			// 
			// vGroupMain
			// 
			this.vGroupMain.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupMain.Controls.Add(this.vButtonVerifLocalisation);
			this.vGroupMain.Controls.Add(this.vButtonLocalise);
			this.vGroupMain.Controls.Add(this.schemaNumericUpDownLng);
			this.vGroupMain.Controls.Add(this.vLabelLng);
			this.vGroupMain.Controls.Add(this.schemaNumericUpDownLat);
			this.vGroupMain.Controls.Add(this.vLabelLat);
			this.vGroupMain.Controls.Add(this.vLabelPays);
			this.vGroupMain.Controls.Add(this.AvRechFilePays);
			this.vGroupMain.Controls.Add(this.vCheckBoxBureau);
			this.vGroupMain.Controls.Add(this.vTextBoxLieudit);
			this.vGroupMain.Controls.Add(this.vLabelLieudit);
			this.vGroupMain.Controls.Add(this.vTextBoxVille);
			this.vGroupMain.Controls.Add(this.vLabelVille);
			this.vGroupMain.Controls.Add(this.vTextBoxCP);
			this.vGroupMain.Controls.Add(this.vLabelCP);
			this.vGroupMain.Location = new System.Drawing.Point(0, 0);
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Size = new System.Drawing.Size(281, 244);
			this.vGroupMain.TabIndex = 0;
			this.vGroupMain.TabStop = false;
			this.vGroupMain.Text = "Code postal";
			// 
			// vButtonVerifLocalisation
			// 
			this.vButtonVerifLocalisation.IconSize = 32;
			this.vButtonVerifLocalisation.ImageFromIconPack = null;
			this.vButtonVerifLocalisation.Location = new System.Drawing.Point(9, 208);
			this.vButtonVerifLocalisation.MultiLineLabel = true;
			this.vButtonVerifLocalisation.Name = "vButtonVerifLocalisation";
			this.vButtonVerifLocalisation.Size = new System.Drawing.Size(114, 23);
			this.vButtonVerifLocalisation.TabIndex = 14;
			this.vButtonVerifLocalisation.Text = "Vérifier la position";
			this.vButtonVerifLocalisation.UseVisualStyleBackColor = true;
			this.vButtonVerifLocalisation.Click += new System.EventHandler(this.vButtonVerifLocalisation_Click);
			// 
			// vButtonLocalise
			// 
			this.vButtonLocalise.IconSize = 32;
			this.vButtonLocalise.ImageFromIconPack = null;
			this.vButtonLocalise.Location = new System.Drawing.Point(9, 119);
			this.vButtonLocalise.MultiLineLabel = true;
			this.vButtonLocalise.Name = "vButtonLocalise";
			this.vButtonLocalise.Size = new System.Drawing.Size(95, 23);
			this.vButtonLocalise.TabIndex = 9;
			this.vButtonLocalise.Text = "Localiser la ville";
			this.vButtonLocalise.UseVisualStyleBackColor = true;
			this.vButtonLocalise.Click += new System.EventHandler(this.vButtonLocalise_Click);
			// 
			// schemaNumericUpDownLng
			// 
			this.schemaNumericUpDownLng.BackColor = System.Drawing.SystemColors.Window;
			this.schemaNumericUpDownLng.Champs = "lng";
			this.schemaNumericUpDownLng.DecimalPlaces = 8;
			this.schemaNumericUpDownLng.FileSchema = this.TableSchema;
			this.schemaNumericUpDownLng.ForeColor = System.Drawing.SystemColors.WindowText;
			this.schemaNumericUpDownLng.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
			this.schemaNumericUpDownLng.Location = new System.Drawing.Point(122, 178);
			this.schemaNumericUpDownLng.Name = "schemaNumericUpDownLng";
			this.schemaNumericUpDownLng.Negatif = true;
			this.schemaNumericUpDownLng.Size = new System.Drawing.Size(153, 20);
			this.schemaNumericUpDownLng.TabIndex = 13;
			// 
			// vLabelLng
			// 
			this.vLabelLng.AutoSize = true;
			this.vLabelLng.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelLng.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelLng.Location = new System.Drawing.Point(6, 181);
			this.vLabelLng.Name = "vLabelLng";
			this.vLabelLng.Size = new System.Drawing.Size(54, 13);
			this.vLabelLng.TabIndex = 12;
			this.vLabelLng.Text = "Longitude";
			// 
			// schemaNumericUpDownLat
			// 
			this.schemaNumericUpDownLat.BackColor = System.Drawing.SystemColors.Window;
			this.schemaNumericUpDownLat.Champs = "lat";
			this.schemaNumericUpDownLat.DecimalPlaces = 8;
			this.schemaNumericUpDownLat.FileSchema = this.TableSchema;
			this.schemaNumericUpDownLat.ForeColor = System.Drawing.SystemColors.WindowText;
			this.schemaNumericUpDownLat.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
			this.schemaNumericUpDownLat.Location = new System.Drawing.Point(122, 152);
			this.schemaNumericUpDownLat.Name = "schemaNumericUpDownLat";
			this.schemaNumericUpDownLat.Negatif = true;
			this.schemaNumericUpDownLat.Size = new System.Drawing.Size(153, 20);
			this.schemaNumericUpDownLat.TabIndex = 11;
			// 
			// vLabelLat
			// 
			this.vLabelLat.AutoSize = true;
			this.vLabelLat.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelLat.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelLat.Location = new System.Drawing.Point(6, 155);
			this.vLabelLat.Name = "vLabelLat";
			this.vLabelLat.Size = new System.Drawing.Size(45, 13);
			this.vLabelLat.TabIndex = 10;
			this.vLabelLat.Text = "Latitude";
			// 
			// vLabelPays
			// 
			this.vLabelPays.AutoSize = true;
			this.vLabelPays.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelPays.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelPays.Location = new System.Drawing.Point(9, 99);
			this.vLabelPays.Name = "vLabelPays";
			this.vLabelPays.Size = new System.Drawing.Size(30, 13);
			this.vLabelPays.TabIndex = 8;
			this.vLabelPays.Text = "Pays";
			// 
			// AvRechFilePays
			// 
			this.AvRechFilePays.BackColor = System.Drawing.SystemColors.Control;
			this.AvRechFilePays.FormSize = new System.Drawing.Size(0, 0);
			this.AvRechFilePays.IgnoreRef = "";
			this.AvRechFilePays.Location = new System.Drawing.Point(81, 92);
			this.AvRechFilePays.Name = "AvRechFilePays";
			this.AvRechFilePays.Size = new System.Drawing.Size(194, 21);
			this.AvRechFilePays.TableToUse = AvTextBox.AvRechFile.table.pays;
			this.AvRechFilePays.TabIndex = 7;
			// 
			// browseColumnHeaderPays
			// 
			this.browseColumnHeaderPays.ChampSQL = "pays";
			this.browseColumnHeaderPays.ColFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeaderPays.ColForeColor = System.Drawing.Color.Black;
			this.browseColumnHeaderPays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeaderPays.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browseColumnHeaderPays.IconPackImg = null;
			this.browseColumnHeaderPays.MargeColumn = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.browseColumnHeaderPays.SFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browseColumnHeaderPays.Text = "Pays";
			// 
			// vCheckBoxBureau
			// 
			this.vCheckBoxBureau.AutoSize = true;
			this.vCheckBoxBureau.BackColor = System.Drawing.SystemColors.Control;
			this.vCheckBoxBureau.ImageFromIconPack = null;
			this.vCheckBoxBureau.Location = new System.Drawing.Point(9, 69);
			this.vCheckBoxBureau.Name = "vCheckBoxBureau";
			this.vCheckBoxBureau.Size = new System.Drawing.Size(60, 17);
			this.vCheckBoxBureau.TabIndex = 4;
			this.vCheckBoxBureau.Text = "&Bureau";
			this.vCheckBoxBureau.UseVisualStyleBackColor = true;
			// 
			// vTextBoxLieudit
			// 
			this.vTextBoxLieudit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxLieudit.Champs = "lieudit";
			this.vTextBoxLieudit.FileSchema = this.TableSchema;
			this.vTextBoxLieudit.ForceColor = false;
			this.vTextBoxLieudit.Location = new System.Drawing.Point(122, 66);
			this.vTextBoxLieudit.Name = "vTextBoxLieudit";
			this.vTextBoxLieudit.Size = new System.Drawing.Size(153, 20);
			this.vTextBoxLieudit.SupportTransparency = false;
			this.vTextBoxLieudit.TabIndex = 6;
			this.vTextBoxLieudit.TextInterieur = "";
			this.vTextBoxLieudit.TextChanged += new System.EventHandler(this.vTextBoxLieudit_TextChanged);
			// 
			// vLabelLieudit
			// 
			this.vLabelLieudit.AutoSize = true;
			this.vLabelLieudit.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelLieudit.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelLieudit.Location = new System.Drawing.Point(78, 69);
			this.vLabelLieudit.Name = "vLabelLieudit";
			this.vLabelLieudit.Size = new System.Drawing.Size(38, 13);
			this.vLabelLieudit.TabIndex = 5;
			this.vLabelLieudit.Text = "&Lieudit";
			this.vLabelLieudit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vTextBoxVille
			// 
			this.vTextBoxVille.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxVille.Champs = "ville";
			this.vTextBoxVille.FileSchema = this.TableSchema;
			this.vTextBoxVille.ForceColor = false;
			this.vTextBoxVille.Location = new System.Drawing.Point(81, 40);
			this.vTextBoxVille.Name = "vTextBoxVille";
			this.vTextBoxVille.Size = new System.Drawing.Size(194, 20);
			this.vTextBoxVille.SupportTransparency = false;
			this.vTextBoxVille.TabIndex = 3;
			this.vTextBoxVille.TextInterieur = "";
			this.vTextBoxVille.TextChanged += new System.EventHandler(this.vTextBoxVille_TextChanged);
			// 
			// vLabelVille
			// 
			this.vLabelVille.AutoSize = true;
			this.vLabelVille.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelVille.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelVille.Location = new System.Drawing.Point(78, 23);
			this.vLabelVille.Name = "vLabelVille";
			this.vLabelVille.Size = new System.Drawing.Size(26, 13);
			this.vLabelVille.TabIndex = 2;
			this.vLabelVille.Text = "Vi&lle";
			this.vLabelVille.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// vTextBoxCP
			// 
			this.vTextBoxCP.Champs = "code_poste";
			this.vTextBoxCP.FileSchema = this.TableSchema;
			this.vTextBoxCP.ForceColor = false;
			this.vTextBoxCP.Location = new System.Drawing.Point(9, 40);
			this.vTextBoxCP.Name = "vTextBoxCP";
			this.vTextBoxCP.Size = new System.Drawing.Size(66, 20);
			this.vTextBoxCP.SupportTransparency = false;
			this.vTextBoxCP.TabIndex = 1;
			this.vTextBoxCP.TextInterieur = "";
			this.vTextBoxCP.TextChanged += new System.EventHandler(this.vTextBoxCP_TextChanged);
			// 
			// vLabelCP
			// 
			this.vLabelCP.AutoSize = true;
			this.vLabelCP.BackColor = System.Drawing.SystemColors.Control;
			this.vLabelCP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.vLabelCP.Location = new System.Drawing.Point(6, 23);
			this.vLabelCP.Name = "vLabelCP";
			this.vLabelCP.Size = new System.Drawing.Size(63, 13);
			this.vLabelCP.TabIndex = 0;
			this.vLabelCP.Text = "&Code postal";
			this.vLabelCP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// ParamCPModif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.vGroupMain);
			this.Name = "ParamCPModif";
			this.Size = new System.Drawing.Size(281, 247);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.ResumeLayout(false);

	}
    //-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-_-
	#endregion

	#region - Morceau de la base de donnees -
    protected override RepMetier.CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
    {
        // Loads the existing record by its reference, converted to a string, through a context
        // built on the loading reader. The object is kept in the field because every other
        // override and text handler works on it.
        this._MetierCodePostal = MetierCodePostal.LoadFromCodePostal(new ContexteFrontEnd(LoadingTraitment) as ContexteMetier,
                                                                    Convert.ToString(_Reference));
        return this._MetierCodePostal;
    }

    protected override RepMetier.CMetier CreationMetier()
    {
        // In creation mode the form starts from an empty business object, and the text handlers
        // fill it as the user types.
        this._MetierCodePostal = new MetierCodePostal();
        return this._MetierCodePostal;
    }

    protected override void PrepareData()
    {
        // The base class runs first. After it, only the controls without a TextChanged handler
        // (office flag, country, latitude, longitude) are copied, because the text fields are
        // already kept in sync.
        base.PrepareData();
        this._MetierCodePostal.SetCodePostalBureau(this.vCheckBoxBureau.Checked);
        this._MetierCodePostal.SetCodePostalNoPays(this.AvRechFilePays.ChoixNo);
        this._MetierCodePostal.SetCodePostalLatitude(this.schemaNumericUpDownLat.Value);
        this._MetierCodePostal.SetCodePostalLongitude(this.schemaNumericUpDownLng.Value);
        this._MetierCodePostal.SetCodePostalNoPays(this.AvRechFilePays.ChoixNo);
    }

    protected override void DataLoaded(object LoadedData)
    {
        // Setting the Text properties below fires the TextChanged handlers, which write the same
        // values straight back into _MetierCodePostal.
        vGroupMain.Text = vGroupMain.Text + " " + this._MetierCodePostal.GetCodePostalCodePostal();
        this.vTextBoxCP.Text = _MetierCodePostal.GetCodePostalCodePostal();
        this.vTextBoxVille.Text = _MetierCodePostal.GetCodePostalVille();
        this.vCheckBoxBureau.Checked = _MetierCodePostal.GetCodePostalBureau();
        this.vTextBoxLieudit.Text = _MetierCodePostal.GetCodePostalLieudit();
        this.AvRechFilePays.ChoixNo = _MetierCodePostal.GetCodePostalNoPays();
        // A coordinate is assigned only when the record has one, so a missing latitude or
        // longitude leaves the control at its current value.
        if (_MetierCodePostal.IsLatitude()) this.schemaNumericUpDownLat.Value = Convert.ToDecimal(_MetierCodePostal.GetCodePostalLatitude());
        if (_MetierCodePostal.IsLongitude()) this.schemaNumericUpDownLng.Value = Convert.ToDecimal(_MetierCodePostal.GetCodePostalLongitude());
    }

    protected override string GetTitleOnCreate()
    {
        return LoadPack.Translate("Création d'un code postal");
    }

    protected override string GetTitleOnUpdate()
    {
        return LoadPack.Translate("Modification d'un code postal");
    }

    protected override bool CheckData()
    {
        // The business object runs the checks. For each error code, the callback highlights the
        // matching control. A missing country instead triggers the search box's own must-exist
        // check. The result of the business check is returned as is.
        return this._MetierCodePostal.CheckData(new ContexteFrontEnd(new ProgressTraitment(null, null, null)) as ContexteMetier, 
			delegate(object sender, CMetier.CheckDataEventArgs e) 
			{
                switch (e.Erreur)
                {
                    case (int)CheckMetierError.CodePostalVilleEmpty: new VCtrlHotSpot(vTextBoxVille, (int)FormErreur.CodePostal); break;
                    case (int)CheckMetierError.CodePostalCodePostalEmpty: new VCtrlHotSpot(vTextBoxCP, (int)FormErreur.CodePostal); break;
                    case (int)CheckMetierError.CodePostalNoPaysEmpty: this.AvRechFilePays.CheckMustExist(true); break;
                    case (int)CheckMetierError.CodePostalLatitudeEmpty: new VCtrlHotSpot(schemaNumericUpDownLat, (int)FormErreur.CodePostal2); break;
                    case (int)CheckMetierError.CodePostalLongitudeEmpty: new VCtrlHotSpot(schemaNumericUpDownLng, (int)FormErreur.CodePostal3); break;
                }
			}
            );
    }
	// static pour pas relancer la requête à chaque fois
    private static Dictionary<string, string> _paysCodeIso = new Dictionary<string, string>();

    private void vButtonLocalise_Click(object sender, EventArgs e)
	{
		// Postal code, town and country must all be filled, checked in that order. Only the first
		// empty one is highlighted, and no lookup starts.
		if (this.vTextBoxCP.Text != "") 
		{
			if (this.vTextBoxVille.Text != "")
			{
				if (this.AvRechFilePays.Text != "")
				{
					Localisation loc = null;
					string code_iso = "";
					DesignProgress.Traitment trt = new DesignProgress.Traitment();
					trt.TraitmentProc += delegate(DesignProgress.Traitment Source, ProgressStats Stats) 
					{
						// Runs inside the progress treatment. A cached country skips the SQL
						// query.
						if (!_paysCodeIso.ContainsKey(this.AvRechFilePays.Choix))
						{
							long noPays;
							// A country choice that is not numeric ends the step with code_iso
							// still empty, so the completion handler does nothing.
							if (!long.TryParse(this.AvRechFilePays.Choix, out noPays)) return;
							// The number was parsed as a long and is formatted invariantly, so
							// only digits reach the SQL text.
							string sql = "SELECT codeiso FROM pays WHERE no_pays = " + noPays.ToString(System.Globalization.CultureInfo.InvariantCulture);
							SQLDirectReader sqlReader = new SQLDirectReader(SGBDM.ListeConnexions, sql);
							sqlReader.DatasTraitment += delegate(SQLDirectReader Reader, SQLReaderResult SqlDataResult) 
							{
								if (SqlDataResult.DataReader.Read())
								{
									code_iso = SqlDataResult.DataReader.GetString(0);
									// Characters at indexes 3 and 4 are taken and lowercased. For
									// example, "ABCDE" gives "de". Shorter values give an empty
									// code and are not cached, so the next click queries again.
									if (code_iso.Length>=5)
									{
										code_iso = code_iso.Substring(3,2).ToLower(); // ex: fr
										_paysCodeIso.Add(this.AvRechFilePays.Choix,code_iso);
									} 
									else code_iso = "";
                                }
							};
							sqlReader.Execute(Source);
						} 
						else code_iso = _paysCodeIso[this.AvRechFilePays.Choix];
					};
					trt.TraitmentComplete += delegate(DesignProgress.Traitment Source, Exception Error, ref bool ExceptionHandled) 
					{ 
						// Without a code no geolocation is tried. Exceptions from LocaliseVille
						// are swallowed, and a null result leaves the coordinates unchanged.
						if (code_iso != "")
						{				
							GeoLocalisation geoloc = new GeoLocalisation(this.vTextBoxCP.Text, this.vTextBoxVille.Text, this.AvRechFilePays.Text, code_iso);
							try 
							{
								loc = geoloc.LocaliseVille(new ContexteFrontEnd(Source as TemplateObjet.ProgressTraitment) as ContexteMetier);
							} 
							catch (Exception) 
							{
								// on ne sait pas géolocaliser
							}
							if (loc != null)
							{
				    			this.schemaNumericUpDownLat.Value = loc.lat;
								this.schemaNumericUpDownLng.Value = loc.lng;
							}
						}
					};
					// Runs the lookup step and then the completion step, with the form as parent.
					trt.Execute(this.FindForm());
				}
				else new VCtrlHotSpot(AvRechFilePays, (int)FormErreur.CodePostal);
			}
			else new VCtrlHotSpot(vTextBoxVille, (int)FormErreur.CodePostal);
		}
		else new VCtrlHotSpot(vTextBoxCP, (int)FormErreur.CodePostal);
	}

	private void vButtonVerifLocalisation_Click(object sender, EventArgs e)
	{
		// Coordinates are formatted with the invariant culture so the decimal separator is a point
		// and the comma only separates latitude from longitude. The z parameter sets zoom 13.
		System.Diagnostics.Process.Start("http://maps.google.fr/maps?q="
			+ this.schemaNumericUpDownLat.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
			+ "," + this.schemaNumericUpDownLng.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&z=13");
	}

	private void vTextBoxCP_TextChanged(object sender, EventArgs e)
	{
        // Writes through on every keystroke, so _MetierCodePostal always holds the visible postal
        // code.
        _MetierCodePostal.SetCodePostalCodePostal(vTextBoxCP.Text);
	}

    private void vTextBoxVille_TextChanged(object sender, EventArgs e)
    {
        _MetierCodePostal.SetCodePostalVille(vTextBoxVille.Text);
    }

    private void vTextBoxLieudit_TextChanged(object sender, EventArgs e)
    {
        _MetierCodePostal.SetCodePostalLieudit(vTextBoxLieudit.Text);
    }

	#endregion

	#region - Variables locales -
    private System.ComponentModel.IContainer components;
    //-- Composants graphiques --
	private LienSGBDM.UIs.SchemaTextBox vTextBoxVille;
	private VegaControl.VLabel vLabelVille;
	private LienSGBDM.UIs.SchemaTextBox vTextBoxCP;
	private VegaControl.VLabel vLabelCP;
	private VegaControl.VGroupBox vGroupMain = new VegaControl.VGroupBox();
	private LienSGBDM.UIs.SchemaTextBox vTextBoxLieudit;
	private VegaControl.VLabel vLabelLieudit;
	private VegaControl.VCheckBox vCheckBoxBureau;
	private VegaControl.VLabel vLabelPays;
	private AvTextBox.AvRechFile AvRechFilePays;
	private VegaControl.VLabel vLabelLng;
	private LienSGBDM.UIs.SchemaNumericUpDown schemaNumericUpDownLat;
	private VegaControl.VLabel vLabelLat;
	private LienSGBDM.UIs.SchemaNumericUpDown schemaNumericUpDownLng;
	private Browse.BrowseColumnHeader browseColumnHeaderPays;
	private VegaControl.VButton vButtonVerifLocalisation;
	private VegaControl.VButton vButtonLocalise;
	//-- Variables de la classe --
	private piu_GestionStock.Metier.BaseSetup.MetierCodePostal _MetierCodePostal;
    #endregion
}
}
