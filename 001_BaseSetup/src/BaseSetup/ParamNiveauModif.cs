/*
 * Edits one level record through a MetierNiveau, which is created or loaded for the level number
 * that a subclass sets. The record's libellé appears in a single text box, and every change to
 * that box is written straight back to the object. Both creation and loading pass in the plugin
 * objects gathered from the container's tab forms. Validation is left to the business object, and
 * an empty libellé is flagged on the text box. The numbered subclasses supply the level number,
 * captions, titles and SQL table name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LienSGBDM;
using LienSGBDM.UIs;
using LoadResources;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using TemplateObjet;
using TemplateRecord;
using VegaControl;
using piu_GestionStock.Metier.BaseSetup;
using AvForm;
using AvForm.FormFlottante;
using Parametre;
namespace BaseSetup
{
	public class ParamNiveauModif : RecordMetier
	{
		#region -    VARIABLES
		/// <summary>
		/// Set by CreationMetier or ModificationMetier and then read by DataLoaded, CheckData and
		/// the text-changed handler, so one of those two methods must run before any of them.
		/// </summary>
		protected MetierNiveau _MetierNiveau;
		#region -    PRIVATE
		/// <summary>
		/// Level number, 1 to 4 in the subclasses and 0 in the base form; it is passed to
		/// MetierNiveau when a record is created or loaded, so the object works on that level.
		/// </summary>
		protected byte NumeroNiveau;
		#endregion -    PRIVATE
		#endregion -    VARIABLES

		#region -    CONTROLES
		private ConteneurTabForm vContainer;
		#region -    TabForm1
		protected VTabPage vTabPrincipal;
		private VLabel vLabelLibelle;
		#endregion -    TabForm1
		#endregion -    CONTROLES
		private System.ComponentModel.IContainer components;
		protected SchemaTextBox vTextBoxLibelle;

		public ParamNiveauModif()
		{
			InitializeComponent();
			// Sets NumeroNiveau and the captions as soon as the controls exist, before any record
			// is created or loaded through this instance.
			SetHandledNiveauSpecifics();
		}
		#region -    METHODES


		public override void UpdateIU(TemplateObjet.UserConfort UserConfort)
		{
			if (Params.DesignMode)
			{
				return;
			}
			base.UpdateIU(UserConfort);
			// Reapplied after base.UpdateIU so the level's tab caption and window text are
			// restored after the refresh; the level number is set again to the same value.
			SetHandledNiveauSpecifics();
		}
		#endregion -    METHODES

		#region -    Overrideables
		protected virtual void SetHandledNiveauSpecifics()
		{
		}
		#endregion -    Overrideables

		protected override RepMetier.CMetier ModificationMetier(RepGestionSQL.SQLDirectReader LoadingTraitment)
		{
			// Loads, for the current level, the record whose reference key has been converted to
			// text, with a front-end context that wraps the loading process.
			_MetierNiveau = MetierNiveau.LoadFromNiveau(new ContexteFrontEnd(LoadingTraitment), NumeroNiveau, Convert.ToString(_Reference), _RecherchePluginMetier());
			return _MetierNiveau;
		}

		protected override RepMetier.CMetier CreationMetier()
		{
			// A new record gets the level number and the plugins, but no libellé until the user
			// types one.
			_MetierNiveau = new MetierNiveau(_RecherchePluginMetier(), NumeroNiveau);
			return _MetierNiveau;
		}

		protected override void PrepareData()
		{
			base.PrepareData();
		}

		#region -    Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.vContainer = new AvForm.FormFlottante.ConteneurTabForm();
            this.vTabPrincipal = new VegaControl.VTabPage();
            this.vLabelLibelle = new VegaControl.VLabel();
            this.vTextBoxLibelle = new LienSGBDM.UIs.SchemaTextBox();
            this.vContainer.SuspendLayout();
            this.vTabPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // vContainer
            // 
            this.vContainer.Controls.Add(this.vTabPrincipal);
            this.vContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContainer.Location = new System.Drawing.Point(0, 0);
            this.vContainer.Name = "vContainer";
            this.vContainer.SelectedIndex = 0;
            this.vContainer.Size = new System.Drawing.Size(310, 66);
            this.vContainer.TabIndex = 2;
            // 
            // vTabPrincipal
            // 
            this.vTabPrincipal.Controls.Add(this.vLabelLibelle);
            this.vTabPrincipal.Controls.Add(this.vTextBoxLibelle);
            this.vTabPrincipal.Location = new System.Drawing.Point(4, 23);
            this.vTabPrincipal.Name = "vTabPrincipal";
            this.vTabPrincipal.Size = new System.Drawing.Size(302, 39);
            this.vTabPrincipal.TabIndex = 0;
            this.vTabPrincipal.Text = "Niveau1";
            // 
            // vLabelLibelle
            // 
            this.vLabelLibelle.BackColor = System.Drawing.SystemColors.Control;
            this.vLabelLibelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vLabelLibelle.Location = new System.Drawing.Point(4, 8);
            this.vLabelLibelle.Name = "vLabelLibelle";
            this.vLabelLibelle.Size = new System.Drawing.Size(84, 20);
            this.vLabelLibelle.TabIndex = 0;
            this.vLabelLibelle.Text = "&Libellé";
            this.vLabelLibelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vTextBoxLibelle
            // 
            this.vTextBoxLibelle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vTextBoxLibelle.Champs = "libelle";
            this.vTextBoxLibelle.FileSchema = this.TableSchema;
            this.vTextBoxLibelle.ForceColor = false;
            this.vTextBoxLibelle.Location = new System.Drawing.Point(94, 8);
            this.vTextBoxLibelle.Name = "vTextBoxLibelle";
            this.vTextBoxLibelle.Size = new System.Drawing.Size(205, 20);
            this.vTextBoxLibelle.SupportTransparency = false;
            this.vTextBoxLibelle.TabIndex = 1;
            this.vTextBoxLibelle.TextInterieur = "";
            this.vToolTip.SetToolTip(this.vTextBoxLibelle, "Désignation du niveau");
            this.vTextBoxLibelle.TextChanged += new System.EventHandler(this.vTextBoxLibelle_TextChanged);
            // 
            // ParamNiveauModif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.vContainer);
            this.Name = "ParamNiveauModif";
            this.ParentResizable = true;
            this.Size = new System.Drawing.Size(310, 66);
            this.vContainer.ResumeLayout(false);
            this.vTabPrincipal.ResumeLayout(false);
            this.vTabPrincipal.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		protected override void DataLoaded(object LoadedData)
		{
			// Setting Text here also raises TextChanged, which writes the same libellé back into
			// _MetierNiveau.
			vTextBoxLibelle.Text = _MetierNiveau.GetNiveauLibelle();
		}

		protected override bool CheckData()
		{
			// Validation runs inside the business object with a new progress context; its result
			// is returned unchanged, and the callback only adds markers for errors.
			return _MetierNiveau.CheckData(new ContexteFrontEnd(new ProgressTraitment()), (sender, e) =>
												{
													// Only an empty libellé gets a marker on the text
													// box; other error types reach the callback but get
													// no marker.
													if (e.Erreur == CMetier.CheckDataErrorType.ZeroLibelle)
													{
														new VCtrlHotSpot(vTextBoxLibelle, HotSpot.HotSpotKey.AL_Global_ESpace_ChampNoRenseigne);
													}
												});
		}

		private List<PluginMetier> _RecherchePluginMetier()
		{
			// Gives an empty list when no tab form implements IPluginMetier; otherwise each
			// matching form's plugins are appended in the order TabForms yields the forms.
			List<PluginMetier> plugins = new List<PluginMetier>();
			foreach (TabForm tabForm in vContainer.TabForms)
			{
				if (tabForm is IPluginMetier)
				{
					plugins.AddRange(((IPluginMetier)tabForm).PluginMetiers);
				}
			}
			return plugins;
		}

		private void vTextBoxLibelle_TextChanged(object sender, EventArgs e)
		{
			// Every change to the text, whether typed or set by DataLoaded, is copied into
			// _MetierNiveau at once.
			_MetierNiveau.SetNiveauLibelle(vTextBoxLibelle.Text);
		}
	}

	/// <summary>
	/// Level 1 edit form; GetSQLTableName returns niveau1, the same table that ParamNiveau1's
	/// browse lists.
	/// </summary>
	public class ParamNiveau1Modif : ParamNiveauModif
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
            vTabPrincipal.Text = LoadResources.LoadPack.StringFormat(Parametre.CurrentUser.Params.LocalComportement.Niveau1);
			// Has to be set here, because ModificationMetier and CreationMetier pass NumeroNiveau
			// to MetierNiveau.
			NumeroNiveau = 1;
            Name = "ParamNiveau1Modif";
            Text = LoadResources.LoadPack.StringFormat("Fiche niveau '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau1);
		}

		protected override string GetTitleOnCreate() { return LoadResources.LoadPack.StringFormat("Création d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau1); }
		protected override string GetTitleOnUpdate() { return LoadResources.LoadPack.StringFormat("Mise à jour d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau1); }
		protected override string GetSQLTableName() { return "niveau1"; }
		#endregion -    Overrides
	}

	/// <summary>
	/// Level 2 edit form, on the niveau2 table that ParamNiveau2's browse lists.
	/// </summary>
	public class ParamNiveau2Modif : ParamNiveauModif
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
            vTabPrincipal.Text = LoadResources.LoadPack.StringFormat(Parametre.CurrentUser.Params.LocalComportement.Niveau2);
			NumeroNiveau = 2;
            Name = "ParamNiveau2Modif";
            Text = LoadResources.LoadPack.StringFormat("Fiche niveau '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau2);
		}

        protected override string GetTitleOnCreate() { return LoadResources.LoadPack.StringFormat("Création d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau2); }
        protected override string GetTitleOnUpdate() { return LoadResources.LoadPack.StringFormat("Mise à jour d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau2); }
		protected override string GetSQLTableName() { return "niveau2"; }
		#endregion -    Overrides
	}

	/// <summary>
	/// Level 3 edit form, on the niveau3 table that ParamNiveau3's browse lists.
	/// </summary>
	public class ParamNiveau3Modif : ParamNiveauModif
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
            vTabPrincipal.Text = LoadResources.LoadPack.StringFormat(Parametre.CurrentUser.Params.LocalComportement.Niveau3);
			NumeroNiveau = 3;
            Name = "ParamNiveau3Modif";
            Text = LoadResources.LoadPack.StringFormat("Fiche niveau '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau3);
		}

		protected override string GetTitleOnCreate() { return LoadResources.LoadPack.StringFormat("Création d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau3); }
		protected override string GetTitleOnUpdate() { return LoadResources.LoadPack.StringFormat("Mise à jour d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau3); }
		protected override string GetSQLTableName() { return "niveau3"; }
		#endregion -    Overrides
	}

	/// <summary>
	/// Level 4 edit form, on the niveau4 table that ParamNiveau4's browse lists.
	/// </summary>
	public class ParamNiveau4Modif : ParamNiveauModif
	{
		#region -    Overrides
		protected override void SetHandledNiveauSpecifics()
		{
            vTabPrincipal.Text = LoadResources.LoadPack.StringFormat(Parametre.CurrentUser.Params.LocalComportement.Niveau4);
			NumeroNiveau = 4;
            Name = "ParamNiveau4Modif";
            Text = LoadResources.LoadPack.StringFormat("Fiche niveau '{0}'.", Parametre.CurrentUser.Params.LocalComportement.Niveau4);
		}

		protected override string GetTitleOnCreate() { return LoadResources.LoadPack.StringFormat("Création d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau4); }
		protected override string GetTitleOnUpdate() { return LoadResources.LoadPack.StringFormat("Mise à jour d'un niveau {0}", Parametre.CurrentUser.Params.LocalComportement.Niveau4); }
		protected override string GetSQLTableName() { return "niveau4"; }
		#endregion -    Overrides
	}
}
