/*
 * Edits one colisgrille record through the RecordMetier base. CreationMetier or ModificationMetier
 * supplies the MetierColis, DataLoaded copies its libellé, grid, marque and colors into the
 * controls, and PrepareData copies them back. CheckData lets the business object validate the
 * record and marks the libellé box on a conflict error. Picking a size grid loads that grid, adds
 * a colis size for each usable label, then relabels the columns and refills the list. The last
 * chosen marque is kept in a static field so that the next created record starts with it.
 */
using AvTextBox;
using DesignProgress;
using LienSGBDM;
using Listes;
using LoadResources;
using piu_GestionStock.Metier.BaseSetup;
using RepGestionBase;
using RepGestionSQL;
using RepMetier;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TemplateObjet;
using TemplateRecord;

namespace BaseSetup
{
	public partial class ParamGestionColisModif : RecordMetier
	{
		/// <summary>
		/// Assigned by CreationMetier or ModificationMetier; PrepareData, DataLoaded, CheckData and
		/// both event handlers use it without a null check.
		/// </summary>
		private MetierColis _MetierColis;

		/// <summary>
		/// Static, so every instance of this form shares it, and it persists between records.
		/// </summary>
		private static long? noMarque;

		public ParamGestionColisModif()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Affectation d'un libellé à chacune des colonnes de la liste
		/// </summary>
		private void _ConstructionTaille(MetierGrilleTaille MetierGrilleTaille)
		{

			this.listeAvecBouton1.BeginUpdate();
			try
			{
				List<MetierGrilleTaille.LibTaille> Litailles = MetierGrilleTaille.GetLibTailles();
				// Columns are counted from 1, and column wi takes label wi-1. For example, with 3
				// labels and 5 columns, columns 4 and 5 get empty text.
				for (int wi = 1; wi <= this.listeAvecBouton1.Columns.Count; wi++)
				{
					BColumnHeader wColHeader = this.listeAvecBouton1.Columns[wi - 1];
					if (Litailles.Count >= wi)
						wColHeader.Text = Litailles[wi - 1].Libelle.ToUpper();
					else
						wColHeader.Text = "";
					// Columns with empty text are hidden, renamed "P#n" (column 4 becomes "P#4")
					// and made non-editable.
					if (wColHeader.Text != "")
					{
						wColHeader.Montrer();
						wColHeader.ColonneEdit = true;
					}
					else
					{
						wColHeader.Cacher();
						wColHeader.Text = "P#" + wi.ToString();
						wColHeader.ColonneEdit = false;
					}
				}
			}
			finally
			{
				// In a finally block, so the list leaves update mode even if building the labels
				// throws.
				this.listeAvecBouton1.EndUpdate();
			}
		}

		protected override string GetSQLTableName()
		{
			return "colisgrille";
		}

		protected override string GetTitleOnCreate()
		{
			return LoadPack.Translate("Cr\u00e9ation d'un colis");
		}

		protected override string GetTitleOnUpdate()
		{
			return LoadPack.Translate("Modification d'un colis");
		}

		private void _AffecteListTaille()
		{
			List<List<MetierColis.ColisTaille>> _ListeOLE2;
			_ListeOLE2 = new List<List<MetierColis.ColisTaille>>();
			// The list control takes a list of rows; here a single row holds all colis sizes.
			_ListeOLE2.Add(new List<MetierColis.ColisTaille>());
			_ListeOLE2[0].AddRange(this._MetierColis.GetColisTaille().ToArray());
			this.listeAvecBouton1.Liste = _ListeOLE2;
			this.listeAvecBouton1.GeneListeNonThread();
			this.listeAvecBouton1.Enabled = true;
		}

		protected override CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			_MetierColis = MetierColis.LoadFromColisGrille(new ContexteFrontEnd(LoadingTraitment), Convert.ToString(this._Reference));
			return this._MetierColis;
		}

		protected override CMetier CreationMetier()
		{
			this._MetierColis = new MetierColis();
			// Pre-fills the marque with the one last chosen in any instance, or null if none has
			// been chosen yet.
			avRechFilemarque.NextGenChoix = noMarque;
			return this._MetierColis;
		}

		protected override void PrepareData()
		{
			base.PrepareData();

			this._MetierColis.SetColisGrilleLibelle(this.vTextBoxLibelle.Text);
			this._MetierColis.SetColisNoGrille(this.avRechercheGroupeGT.NextGenChoix);
			this._MetierColis.SetColisNoMarque(this.avRechFilemarque.NextGenChoix);
			this._MetierColis.SetColisColors(this.schemacolors.Text);
		}

		protected override void DataLoaded(Object LoadedData)
		{
			this.vTextBoxLibelle.Text = this._MetierColis.GetColisGrilleLibelle();
			this.avRechercheGroupeGT.NextGenChoix = this._MetierColis.GetColisNoGrille();
			this.avRechFilemarque.NextGenChoix = this._MetierColis.GetColisNoMarque();
			this.schemacolors.Text = this._MetierColis.GetColisColors();
		}

		protected override bool CheckData()
		{
			return _MetierColis.CheckData(new ContexteFrontEnd(new ProgressTraitment((LString)null, (ProgressTraitment)null, null)), delegate (object sender, CMetier.CheckDataEventArgs e)
			{
				// Only the conflict error marks a control; other errors get no handling here.
				if (e.Erreur == CMetier.CheckDataEventArgs.RetourCheckDataEnum.ERREUR_CONITLIT)
				{
					AvForm.VCtrlHotSpot wHots = new AvForm.VCtrlHotSpot(this.vTextBoxLibelle, 150994945);
				}
			});
		}

		/// <summary>
		/// Gestions du choix du groupe de tailles.
		/// Constitution du pavé de tailles. 
		/// </summary>
		private void avRechercheGroupeGT_DataValidated(object sender, EventArgs e)
		{
			// Read once, so that both delegates use the same grid number.
			long no_grille = this.avRechercheGroupeGT.ChoixNo;
			MetierGrilleTaille _MetierGrilleTaille = null;

			// The first delegate loads the grid through the database context, and the second
			// applies the loaded grid to the record and the list.
			LienSGBDM.SGBDM.Action(this.FindForm(), delegate (ContexteFrontEnd c)
			{
				_MetierGrilleTaille = new MetierGrilleTaille(c.UserParams);
				_MetierGrilleTaille.Load(c, no_grille);
			},
			delegate (Traitment p)
			{
				this._MetierColis.SetColisNoGrille(no_grille);

				foreach (MetierGrilleTaille.LibTaille wCel in _MetierGrilleTaille.GetLibTailles())
				{
					// Labels that are null, empty, "." or "?" add no colis size. However,
					// _ConstructionTaille still uses the unfiltered labels for the headers.
					if (wCel.Libelle == null || wCel.Libelle == "" || wCel.Libelle == "." || wCel.Libelle == "?") continue;
					this._MetierColis.AddColisTaille(0, wCel.Ordre, wCel.Libelle, wCel.Libelle);
				}

				this._ConstructionTaille(_MetierGrilleTaille);
				this._AffecteListTaille();
			},
			null, true
			);
		}

		private void avRechFilemarque_DataChanged(object sender, EventArgs e)
		{
			// Kept in the static field so that CreationMetier can reuse it for the next new
			// record.
			noMarque = this.avRechFilemarque.NextGenChoix;
			this._MetierColis.SetColisNoMarque(noMarque);
		}
	}
}
