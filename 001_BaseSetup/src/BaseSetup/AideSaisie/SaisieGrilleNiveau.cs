/*
 * Edits one row of a level grid table, whose number (1 to 4) comes from the
 * GrilleNiveau.TypeGrille passed in BrowseContext. CreationMetier or ModificationMetier sets
 * _Metier, which DataLoaded, PrepareData and CheckData then use, so one of them must run first.
 * The single text box holds the row's label: it is filled on load, copied back before saving, and
 * marked when validation reports a label error. Numero and NomNiveau are recomputed on every read,
 * so the table name and titles follow BrowseContext.
 */
using System;
using System.Collections.Generic;
using LienSGBDM;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using TemplateRecord;

namespace BaseSetup.AideSaisie
{
	/// <summary>
	/// Fiche d'une ligne de la grille de saisie d'un niveau (tables grilleniveau1 à grilleniveau4) ;
	/// la liste GrilleNiveau qui l'ouvre lui donne le niveau (GrilleNiveau.TypeGrille) dans BrowseContext
	/// </summary>
	public class SaisieGrilleNiveau : RecordMetier
	{
		/// <summary>
		/// Une ligne de la grille de saisie du niveau
		/// </summary>
		private class MetierGrilleNiveau : MetierLibelle
		{
			/// <summary>
			/// Table and key column names are built from the level number: level 2 gives
			/// "grilleniveau2" and "no_grilleniveau2".
			/// </summary>
			public MetierGrilleNiveau(int Numero) : base("grilleniveau" + Numero, "no_grilleniveau" + Numero)
			{
			}

			public static MetierGrilleNiveau Charger(ContexteMetier ctx, int Numero, string Reference)
			{
				return Charger(new MetierGrilleNiveau(Numero), ctx, Reference);
			}

			/// <summary>
			/// Valeur is just another name for the inherited Libelle.
			/// </summary>
			public string Valeur { get { return Libelle; } set { Libelle = value; } }
		}

		private MetierGrilleNiveau _Metier;
		private VegaControl.VGroupBox vGroupMain;
		private VegaControl.VLabel vLabelLibelle;
		private VegaControl.VTextBox vTextBoxLibelle;

		public SaisieGrilleNiveau()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Le numéro du niveau de la grille (1 à 4)
		/// </summary>
		private int Numero { get { return (int)(GrilleNiveau.TypeGrille)BrowseContext + 1; } }

		/// <summary>
		/// Le nom du niveau dans les paramètres de l'utilisateur
		/// </summary>
		private string NomNiveau
		{
			get
			{
				var c = Parametre.CurrentUser.Params.LocalComportement;
				// Numero must be 1 to 4; TypeGrille value 0 gives Numero 1 and so Niveau1, index
				// 0.
				return new[] { c.Niveau1, c.Niveau2, c.Niveau3, c.Niveau4 }[Numero - 1];
			}
		}

		protected override string GetSQLTableName()
		{
			// The null test comes first because Numero casts BrowseContext to the enum, and
			// unboxing null would throw.
			return BrowseContext == null ? "" : "grilleniveau" + Numero;
		}

		protected override string GetTitleOnCreate()
		{
			return LoadResources.LoadPack.StringFormat("Création d'une valeur de la grille de \"{0}\"", NomNiveau);
		}

		protected override string GetTitleOnUpdate()
		{
			return LoadResources.LoadPack.StringFormat("Mise à jour d'une valeur de la grille de \"{0}\"", NomNiveau);
		}

		protected override CMetier CreationMetier()
		{
			_Metier = new MetierGrilleNiveau(Numero);
			return _Metier;
		}

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			// Loads the existing row whose key is the reference, passed as a string.
			_Metier = MetierGrilleNiveau.Charger(new ContexteFrontEnd(LoadingTraitment), Numero, Convert.ToString(_Reference));
			return _Metier;
		}

		protected override void DataLoaded(object LoadedData)
		{
			vTextBoxLibelle.Text = _Metier.Valeur;
		}

		protected override void PrepareData()
		{
			base.PrepareData();
			// Runs after the base preparation and copies the typed label into the object.
			_Metier.Valeur = vTextBoxLibelle.Text;
		}

		protected override bool CheckData()
		{
			// Only the label error is shown, as a hot spot on the text box; the object's result is
			// returned unchanged.
			return _Metier.CheckData(new ContexteFrontEnd(new TemplateObjet.ProgressTraitment()), (s, e) =>
			{
				if (e.Erreur == MetierLibelle.ErrLibelle)
					new AvForm.VCtrlHotSpot(vTextBoxLibelle, 150994945);
			});
		}

		public override void UpdateIU(TemplateObjet.UserConfort UserConfort)
		{
			base.UpdateIU(UserConfort);
			// The caption is rebuilt on each UpdateIU, so it shows the current user's name for the
			// level.
			vGroupMain.Text = LoadResources.LoadPack.StringFormat("Grille de \"{0}\"", NomNiveau);
		}

		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
			this.vGroupMain = new VegaControl.VGroupBox();
			this.vLabelLibelle = new VegaControl.VLabel();
			this.vTextBoxLibelle = new VegaControl.VTextBox();
			this.vGroupMain.SuspendLayout();
			this.SuspendLayout();
			this.vGroupMain.Controls.Add(this.vTextBoxLibelle);
			this.vGroupMain.Controls.Add(this.vLabelLibelle);
			this.vGroupMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGroupMain.Name = "vGroupMain";
			this.vGroupMain.Text = "Grille";
			this.vLabelLibelle.Location = new System.Drawing.Point(8, 24);
			this.vLabelLibelle.Name = "vLabelLibelle";
			this.vLabelLibelle.Size = new System.Drawing.Size(56, 20);
			this.vLabelLibelle.Text = "&Libellé";
			this.vTextBoxLibelle.Location = new System.Drawing.Point(72, 24);
			this.vTextBoxLibelle.MaxLength = 60;
			this.vTextBoxLibelle.Name = "vTextBoxLibelle";
			this.vTextBoxLibelle.Size = new System.Drawing.Size(264, 20);
			this.Controls.Add(this.vGroupMain);
			this.Name = "SaisieGrilleNiveau";
			this.Size = new System.Drawing.Size(352, 64);
			this.vGroupMain.ResumeLayout(false);
			this.vGroupMain.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
