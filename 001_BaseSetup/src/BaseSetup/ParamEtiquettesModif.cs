/*
 * Edits one row of the "etiquette" table through a MetierEtiquettes business object held in
 * _MetierEtiquettes, and lets the user open a label designer for up to three label variants.
 * ModificationMetier loads that object and CreationMetier makes a new one; DataLoaded,
 * PrepareData, CheckData and the button handlers all dereference it, so one of those two must have
 * run first. DataLoaded copies its values into the controls, PrepareData copies them back, and
 * CheckData validates it. PrepareEtiquette sets which buttons show and which TypePlanche each one
 * opens the designer with. Each designer handler reads the label XML from the business object,
 * edits one section, and on OK writes the whole XML back.
 */
#region Using Directives

using Browse;
using static EditionsSpec.Etiquettes.PlancheEtiquettes;
using logger;
using LoadResources;
using LienSGBDM.UIs;

using piu_GestionStock.Metier.BaseSetup;

using RepCommon;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;

using System;
using System.Windows.Forms;

using TemplateObjet;

using TemplateRecord;

using VegaControl;
using VReport.Etiquette;

#endregion

namespace BaseSetup
{
	/// <summary>
	/// Classe ParamEtiquetteModif
	/// </summary>
	public partial class ParamEtiquettesModif : RecordMetier
	{
		/// --------------------------------------------------------------------
		/// <summary>
		/// Constructeur par défaut de Classe
		/// </summary>
		public ParamEtiquettesModif() : this(TypeEtiquette.Normal)
		{
		}
    /// <summary>
    /// Builds the controls first, so that PrepareEtiquette can set the visibility and text of the
    /// buttons.
    /// </summary>
    public ParamEtiquettesModif(TypeEtiquette EtiquetteType)
    {
      InitializeComponent();

      _EtiquetteType = EtiquetteType;

      // Gives the panel a first button layout from the constructor argument; DataLoaded calls this
      // again with the type stored in the record.
      PrepareEtiquette(EtiquetteType);
    }

    //--------------------------------------------------------------------------
    override protected string GetSQLTableName()
    {
      // Names the SQL table behind this record form.
      return "etiquette";
    }
    //--------------------------------------------------------------------------

    protected void PrepareEtiquette(TypeEtiquette typeEtiquette)
    {
      // The finally block calls ResumeLayout even if reading the attribute or translating a
      // caption throws, so layout is never left suspended.
      try
      {
        SuspendLayout();

        // Mémorise type etiquette
        this._EtiquetteType = typeEtiquette;

        // Initialise les boutons.
        buttonEtq1.Visible = false;
        // All three buttons are hidden first, so a button that was visible before this call stays
        // hidden if the new type has fewer names.
        buttonEtq3.Visible = false;
        buttonEtq2.Visible = false;

        // Préparation des boutons
        EtiquetteTypeAttribute typeDef = (EtiquetteTypeAttribute)EtiquetteTypeAttribute.ReturnAttribute(this._EtiquetteType);
        // Each entry in EtiqNames shows one button, in order; for example, two names show buttons
        // 1 and 2 with translated captions and leave button 3 hidden.
        if (typeDef.EtiqNames.Length > 0)
        {
          buttonEtq1.Visible = true;
          buttonEtq1.Text = LoadPack.Translate(typeDef.EtiqNames[0]);
        }

        if (typeDef.EtiqNames.Length > 1)
        {
          buttonEtq2.Visible = true;
          buttonEtq2.Text = LoadPack.Translate(typeDef.EtiqNames[1]);
        }

        if (typeDef.EtiqNames.Length > 2)
        {
          buttonEtq3.Visible = true;
          buttonEtq3.Text = LoadPack.Translate(typeDef.EtiqNames[2]);
        }

        // Sets the planche type that each button passes to the designer. Zone, MagasinQrCode,
        // TicketQrCode and CodeGuid set only button 1, and the default branch sets none, so any
        // field not set here keeps its earlier value.
        switch (typeEtiquette)
        {
          case TypeEtiquette.Normal:
            this._PlancheTypeButton1 = TypePlanche.TypeSpeciale;
            this._PlancheTypeButton2 = TypePlanche.TypeSolde;
            this._PlancheTypeButton3 = TypePlanche.TypeSolde;
            break;
          case TypeEtiquette.Promo:
            this._PlancheTypeButton1 = TypePlanche.TypePromotion;
            this._PlancheTypeButton2 = TypePlanche.TypePromotion;
            this._PlancheTypeButton3 = TypePlanche.TypePromotion2;
            break;
          case TypeEtiquette.Client:
            this._PlancheTypeButton1 = TypePlanche.TypeClient;
            this._PlancheTypeButton2 = TypePlanche.TypeClient;
            this._PlancheTypeButton3 = TypePlanche.TypeClient;
            break;
          case TypeEtiquette.Livraison:
            this._PlancheTypeButton1 = TypePlanche.TypeLivraison;
            this._PlancheTypeButton2 = TypePlanche.TypeLivraison;
            this._PlancheTypeButton3 = TypePlanche.TypeLivraison;
            break;
          case TypeEtiquette.IxtaRenAPartir:
            this._PlancheTypeButton1 = TypePlanche.TypeIxtaRenAPartir;
            this._PlancheTypeButton2 = TypePlanche.TypeIxtaRenAPartir;
            this._PlancheTypeButton3 = TypePlanche.TypeIxtaRenAPartir;
            break;
          case TypeEtiquette.TicketCheck:
            this._PlancheTypeButton1 = TypePlanche.TypeTicketCheck;
            this._PlancheTypeButton2 = TypePlanche.TypeTicketCheck;
            this._PlancheTypeButton3 = TypePlanche.TypeTicketCheck;
            break;
          case TypeEtiquette.Zone: this._PlancheTypeButton1 = TypePlanche.Zones_emplacements; break;
          case TypeEtiquette.MagasinQrCode: this._PlancheTypeButton1 = TypePlanche.QRCode_magasin; break;
          case TypeEtiquette.TicketQrCode: this._PlancheTypeButton1 = TypePlanche.QRCode_ticket; break;
          case TypeEtiquette.CodeGuid: this._PlancheTypeButton1 = TypePlanche.Code_et_Guid; break;
          default:
            break;
        }
      }
      finally
      {
        ResumeLayout();
      }
    } // fin de PrepareEtiquette

		//--------------------------------------------------------------------------
		/// <summary>
    /// Permet de charger les données de la classe de métier
    /// </summary>
    /// <param name="LoadingTraitment">Traitement de chargement à utiliser</param>
    /// <returns>Retourne un pointeur sur la classe de métier nouvellement créée</returns>
    override protected CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
    {
      // Loads the record whose key is _Reference, turned into a string, and keeps the object for
      // later reads and writes.
      this._MetierEtiquettes = MetierEtiquettes.LoadFromEtiquettes(new LienSGBDM.ContexteFrontEnd(LoadingTraitment), Convert.ToString(_Reference));
      return this._MetierEtiquettes;
    }
		//--------------------------------------------------------------------------
    override protected CMetier CreationMetier()
    {
      //*    Création d'une nouvelle étiquette
      this._MetierEtiquettes = new MetierEtiquettes();

      return this._MetierEtiquettes;
    }

    //----------------------------------------------------------------------
    override protected void PrepareData()
    {
      // Runs the base preparation before the label fields are copied into the business object.
      base.PrepareData();

      //*    Libellé de l'étiquette
      this._MetierEtiquettes.SetEtiquettesLibelle(this.vTextBoxLibelle.Text);
      //*    Réduction de l'étiquette
      this._MetierEtiquettes.SetEtiquettesReduction(Convert.ToDouble(this.vNumericUpDownReduc.Value));
      //*    Début edition
      this._MetierEtiquettes.SetEtiquettesDebutEdition(Convert.ToDouble(this.vNumericUpDownDebEdition.Value));
      //*    Decalage de l'etiquette
      this._MetierEtiquettes.SetEtiquettesDecalage( Convert.ToDouble(this.vNumericUpDownDecalage.Value) );
      //*    Type étiquette
      this._MetierEtiquettes.SetEtiquettesTypeEtiquette(this._EtiquetteType);
      //*    Format de papier
      this._MetierEtiquettes.SetEtiquettesPapierDefaut(this.vTextBoxFormatPapier.Text);
      //*    Imprimante par défaut
      this._MetierEtiquettes.SetEtiquettesImprimanteDefaut(this.vTextBoxImprimanteParticuliere.Text);
    } // fin de PrepareData
    //----------------------------------------------------------------------
    override protected void DataLoaded(Object LoadedData)
    {
      // Adds the stored label name after the group box's existing title, separated by a space.
      this.vGroupMain.Text += " " + _MetierEtiquettes.GetEtiquettesLibelle();

      //*    Rappel du libellé de l'étiquette dans le champ
      this.vTextBoxLibelle.Text = _MetierEtiquettes.GetEtiquettesLibelle();
      //*    rappel du pourcentage de réduction
      this.vNumericUpDownReduc.Value = Convert.ToDecimal(this._MetierEtiquettes.GetEtiquettesReduction());
      //*    rappel du début d'edition
      this.vNumericUpDownDebEdition.Value = Convert.ToDecimal(this._MetierEtiquettes.GetEtiquettesDebutEdition());
      //*    Rappel du decalage
      this.vNumericUpDownDecalage.Value = Convert.ToDecimal(this._MetierEtiquettes.GetEtiquettesDecalage());
      
      //* Rappel du nom de l'imprimante particulière
      this.vTextBoxImprimanteParticuliere.Text = _MetierEtiquettes.GetEtiquettesImprimanteDefaut();
      //* Rappel du nom du format de papier
      this.vTextBoxFormatPapier.Text = _MetierEtiquettes.GetEtiquettesPapierDefaut();

      // Rebuilds the buttons from the type saved in the record, so it overrides the constructor
      // argument. It also resets _EtiquetteType, which PrepareData writes back.
      this.PrepareEtiquette(_MetierEtiquettes.GetEtiquettesTypeEtiquette());
    } // fin de DataLoaded
    //----------------------------------------------------------------------
    override protected bool CheckData()
    {
      // Validates with a new context built on a ProgressTraitment with null arguments. The
      // callback links error code 1 to the libellé text box, so that anomaly can point at that
      // field.
      return _MetierEtiquettes.CheckData(new LienSGBDM.ContexteFrontEnd(new ProgressTraitment(null, null, null)), new EventHandler<CMetier.CheckDataEventArgs>(
        delegate(object sender, CMetier.CheckDataEventArgs e) {
          if (e.Erreur == 1)
          {
            // Mémorise la liaison champ <-> Valeur pour l'anomalie
            new AvForm.VCtrlHotSpot(this.vTextBoxLibelle, 150994945);
          }
        }));
    }

    override protected string GetTitleOnCreate() { return LoadPack.Translate("Création d'une étiquette"); }
    override protected string GetTitleOnUpdate() { return LoadPack.Translate("Mise à jour d'une étiquette"); }

    private VReport.Etiquette.Etiquettes GetEtq()
    {
      // Reads the designer XML kept on the business object, which is changed only by the button
      // handlers.
      string totoXML = _MetierEtiquettes.GetEtiquettesXmlDef();
      VReport.Etiquette.Etiquettes etq = null;
      // A null or empty string skips deserialization, and a null result is replaced by a new empty
      // Etiquettes. Callers therefore always get an object.
      if (totoXML != null && totoXML != "")
      {
        etq = SerializableXml<VReport.Etiquette.Etiquettes>.LoadFromXML(totoXML);
      }

      if (etq == null)
      {
        etq = new VReport.Etiquette.Etiquettes();
      }
      return etq;
    }

    private void buttonEtq2_Click(object sender, EventArgs e)
    {
      // The designer is built with the planche type that PrepareEtiquette chose for button 2.
      BaseSetup.Etiquettes.EtiquetteDesigner etiq_designer = new Etiquettes.EtiquetteDesigner(this._PlancheTypeButton2);

      VReport.Etiquette.Etiquettes etq = GetEtq();

      // If the Solde layout has no fields, the designer opens a copy of the Normal layout as a
      // starting point. Saving still writes only to Solde, so Normal is left unchanged.
      if (etq.Solde.Fields.Length == 0)
      {
        etiq_designer.LoadFormat(etq.Normal);
      }
      else
      {
        etiq_designer.LoadFormat(etq.Solde);
      }

      // The handler closes over etq and the designer. Only an OK result replaces the Solde section
      // and writes the whole XML back; any other result leaves the stored XML untouched.
      etiq_designer.ApresParentReactive += delegate(object sdr, EventArgs ee)
      {
        if (etiq_designer.DialogResult == DialogResult.OK)
        {
          etq.Solde = etiq_designer.FormatEtiquette;
          _MetierEtiquettes.SetEtiquettesXmlDef(etq.ToXml());
        }
      };

      // Shows the designer with the form that contains this panel as its owner.
      etiq_designer.ShowOwned(FindForm());
    }

    private void buttonEtq1_Click(object sender, EventArgs e)
    {
      BaseSetup.Etiquettes.EtiquetteDesigner etiq_designer = new Etiquettes.EtiquetteDesigner(this._PlancheTypeButton1);

      VReport.Etiquette.Etiquettes etq = GetEtq();

      // Button 1 always edits the Normal layout, with no fallback.
      etiq_designer.LoadFormat(etq.Normal);

      etiq_designer.ApresParentReactive += delegate(object sdr, EventArgs ee)
      {
        if (etiq_designer.DialogResult == DialogResult.OK)
        {
          etq.Normal = etiq_designer.FormatEtiquette;
          // The whole set of layouts is written back, including any sections taken from the
          // earlier XML.
          _MetierEtiquettes.SetEtiquettesXmlDef(etq.ToXml());
        }
      };

      etiq_designer.ShowOwned(FindForm());
    }

    private void buttonEtq3_Click(object sender, EventArgs e)
    {
      VReport.Etiquette.Etiquettes etq = GetEtq();

      BaseSetup.Etiquettes.EtiquetteDesigner etiq_designer = new Etiquettes.EtiquetteDesigner(this._PlancheTypeButton3);

      // Solde2 falls back to Solde, then to Normal. For example, with Solde2 empty and Solde
      // holding fields, the designer opens Solde, and OK saves the result as Solde2.
      if (etq.Solde2.Fields.Length == 0)
      {
        if (etq.Solde.Fields.Length == 0)
        {
          etiq_designer.LoadFormat(etq.Normal);
        }
        else
        {
          etiq_designer.LoadFormat(etq.Solde);
        }
      }
      else
      {
        etiq_designer.LoadFormat(etq.Solde2);
      }

      etiq_designer.ApresParentReactive += delegate(object sdr, EventArgs ee)
      {
        if (etiq_designer.DialogResult == DialogResult.OK)
        {
          etq.Solde2 = etiq_designer.FormatEtiquette;
          _MetierEtiquettes.SetEtiquettesXmlDef(etq.ToXml());
        }
      };

      etiq_designer.ShowOwned(FindForm());
    }

    private void vButtonClient_Click(object sender, EventArgs e)
    {
      VReport.Etiquette.Etiquettes etq = GetEtq();

      // Uses a fixed TypePromotion planche, not one of the types chosen in PrepareEtiquette, and
      // edits the Normal layout.
      BaseSetup.Etiquettes.EtiquetteDesigner etiq_designer = new Etiquettes.EtiquetteDesigner(TypePlanche.TypePromotion);

      etiq_designer.LoadFormat(etq.Normal);

      etiq_designer.ApresParentReactive += delegate(object sdr, EventArgs ee)
      {
        if (etiq_designer.DialogResult == DialogResult.OK)
        {
          etq.Normal = etiq_designer.FormatEtiquette;
          _MetierEtiquettes.SetEtiquettesXmlDef(etq.ToXml());
        }
      };

      etiq_designer.ShowOwned(FindForm());
    }

		#region Déclarations Windows

		/// --------------------------------------------------------------------
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		override protected void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose, then always
			// lets the base class release its own resources.
			if(disposing)
				if(components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

	}// fin de la classe ParamEtiquetteModif

}// fin du namespace
