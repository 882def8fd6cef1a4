using System;
using System.Windows.Forms;
using AvForm;
using DesignProgress;
using LienSGBDM;
using LienSGBDM.UIs;
using LoadResources;
using RepMetier;
using RepGestionSQL;
using VegaControl;

namespace TemplateRecord
{
	/// <summary>
	/// Fenêtre de saisie d'un enregistrement, appuyée sur son objet métier.
	/// Création : OnOpeningCreation crée le métier (CreationMetier). Modification : OnOpeningUpdate le charge
	/// (ModificationMetier) puis DataLoaded remplit les contrôles. À la validation : PrepareData recopie les contrôles
	/// dans le métier, CheckData le vérifie (rien n'est écrit en cas d'erreur), PrepareSaving peut annuler,
	/// puis WritingData l'écrit. La suppression passe par DeletingData.
	/// </summary>
	public abstract class RecordMetier : RecordObjectControl
	{
		/// <summary>
		/// L'enregistrement vient d'être écrit (sa référence est dans _Reference)
		/// </summary>
		public event DataWritedEventHandler DataWrited;

		/// <summary>
		/// Référence de l'enregistrement modifié, null en création
		/// </summary>
		protected object _Reference;

		/// <summary>
		/// L'enregistrement a été validé
		/// </summary>
		protected bool _ValidatedRecord;

		/// <summary>
		/// L'objet métier de la saisie
		/// </summary>
		protected CMetier _CMetier;

		private FileSchema _TableSchema;

		/// <summary>
		/// Bulles d'aide des contrôles
		/// </summary>
		protected ToolTip vToolTip = new ToolTip();


		/// <summary>
		/// La fenêtre qui porte la saisie peut être redimensionnée
		/// </summary>
		public bool ParentResizable { get; set; }

		/// <summary>
		/// Le schéma de la table de la saisie
		/// </summary>
		public FileSchema TableSchema
		{
			get
			{
				if (_TableSchema == null)
					_TableSchema = new FileSchema { Table = GetSQLTableName() };
				return _TableSchema;
			}
		}

		/// <summary>
		/// Contexte remis par la liste qui ouvre la saisie (BrowseEventDataArgs.BrowseContext)
		/// </summary>
		public object BrowseContext { get; set; }

		/// <summary>
		/// La table de la saisie, "" si la saisie n'en a pas
		/// </summary>
		protected virtual string GetSQLTableName()
		{
			return "";
		}


		protected virtual string GetTitleOnCreate()
		{
			return Text;
		}

		protected virtual string GetTitleOnUpdate()
		{
			return Text;
		}

		/// <summary>
		/// Types des saisies qui ont déjà créé un enregistrement pendant la session
		/// </summary>
		private static readonly System.Collections.Generic.HashSet<System.Type> _CreationsValidees = new System.Collections.Generic.HashSet<System.Type>();

		/// <summary>
		/// Une nouvelle création reprend les derniers choix : une saisie de ce type a déjà créé un enregistrement pendant la session
		/// </summary>
		protected bool GetIfWantToBeRecalled()
		{
			return _CreationsValidees.Contains(GetType());
		}

		protected virtual CMetier CreationMetier()
		{
			return null;
		}

		protected virtual CMetier ModificationMetier(SQLDirectReader LoadingTraitment)
		{
			return null;
		}

		/// <summary>
		/// Charge une copie de l'enregistrement _Reference, à créer
		/// </summary>
		protected virtual CMetier CloneMetier(SQLDirectReader LoadingTraitment)
		{
			return null;
		}

		/// <summary>
		/// La fenêtre qui porte la saisie
		/// </summary>
		public Form GetWindow()
		{
			return FindForm();
		}

		/// <summary>
		/// Reçoit le contexte de la liste qui ouvre la saisie (ListeAvecBouton.BrowseContext), avant son ouverture
		/// </summary>
		public virtual void SetBrowseContext(object Data)
		{
		}

		protected virtual void OnOpeningCreation()
		{
			_CMetier = CreationMetier();
		}

		protected virtual void OnOpeningUpdate()
		{
			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) => _CMetier = ModificationMetier(new SQLDirectReader(SGBDM.ListeConnexions, Source));
			trt.Execute(FindForm());
			if (_CMetier != null)
				RemplirSchema(Controls);
			DataLoaded(_CMetier);
			OnUpdateOpened();
		}

		/// <summary>
		/// L'enregistrement modifié est chargé et affiché
		/// </summary>
		protected virtual void OnUpdateOpened()
		{
		}

		/// <summary>
		/// L'enregistrement vient d'être écrit, dans le traitement d'écriture
		/// </summary>
		protected virtual void OnDataWrited(Traitment WritingTraitment)
		{
		}

		/// <summary>
		/// Donne aux zones de texte liées à une colonne de la table (Champs) la valeur chargée de cette colonne
		/// </summary>
		private void RemplirSchema(ControlCollection Controles)
		{
			foreach (Control c in Controles)
			{
				var zone = c as SchemaTextBox;
				object valeur;
				if (zone != null && zone.FileSchema != null && zone.FileSchema == _TableSchema && !string.IsNullOrEmpty(zone.Champs) && _CMetier.Valeur(zone.Champs, out valeur))
					zone.Text = System.Convert.ToString(valeur);
				RemplirSchema(c.Controls);
			}
		}

		/// <summary>
		/// La saisie crée un nouvel enregistrement
		/// </summary>
		protected bool IsInCreation { get { return _Reference == null; } }

		/// <summary>
		/// Le métier est chargé : remplir les contrôles
		/// </summary>
		protected virtual void DataLoaded(object LoadedData)
		{
		}

		/// <summary>
		/// La saisie est placée dans sa fenêtre : appliquer les réglages de confort de l'utilisateur
		/// </summary>
		public virtual void UpdateIU(TemplateObjet.UserConfort UserConfort)
		{
		}

		/// <summary>
		/// Recopier les contrôles dans le métier
		/// </summary>
		protected virtual void PrepareData()
		{
		}

		/// <returns>true si les données sont correctes</returns>
		protected virtual bool CheckData()
		{
			return true;
		}

		/// <summary>
		/// Dernière étape avant l'écriture
		/// </summary>
		/// <param name="Cancel">Passé à true, la validation est abandonnée</param>
		/// <returns>Données transmises à WritingData</returns>
		protected virtual object PrepareSaving(ref bool Cancel)
		{
			return null;
		}

		/// <summary>
		/// Priorité des écritures de la saisie auprès de la base
		/// </summary>
		protected virtual RepCommon.Constantes.RepPriorities GetOpPriority()
		{
			return RepCommon.Constantes.RepPriorities.Normal;
		}

		protected virtual void WritingData(Traitment WritingTraitment, object Data)
		{
			_CMetier.Enregistrer(new ContexteFrontEnd(WritingTraitment));
			_ValidatedRecord = true;
		}

		protected virtual void DeletingData(Traitment DeletingTraitment, object[] reference, object[] Quarantaine)
		{
			foreach (object r in reference)
			{
				_Reference = r;
				ModificationMetier(new SQLDirectReader(SGBDM.ListeConnexions, DeletingTraitment)).Supprimer(new ContexteFrontEnd(DeletingTraitment));
			}
		}

		/// <summary>
		/// Ouvre la saisie d'un nouvel enregistrement
		/// </summary>
		/// <returns>true si l'enregistrement a été écrit</returns>
		public bool OuvrirCreation(IWin32Window Proprietaire)
		{
			_Reference = null;
			OnOpeningCreation();
			if (!Afficher(Proprietaire, GetTitleOnCreate))
				return false;
			_CreationsValidees.Add(GetType());
			return true;
		}

		/// <summary>
		/// Ouvre la saisie de l'enregistrement de la référence
		/// </summary>
		/// <returns>true si l'enregistrement a été écrit</returns>
		public bool OuvrirModification(IWin32Window Proprietaire, object Reference)
		{
			_Reference = Reference;
			OnOpeningUpdate();
			return Afficher(Proprietaire, GetTitleOnUpdate);
		}

		/// <summary>
		/// Ouvre la saisie d'un nouvel enregistrement copié de celui de la référence
		/// </summary>
		/// <returns>true si l'enregistrement a été écrit</returns>
		public bool OuvrirClonage(IWin32Window Proprietaire, object Reference)
		{
			_Reference = Reference;
			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) => _CMetier = CloneMetier(new SQLDirectReader(SGBDM.ListeConnexions, Source));
			trt.Execute(FindForm());
			DataLoaded(_CMetier);
			return Afficher(Proprietaire, GetTitleOnCreate);
		}

		/// <summary>
		/// Supprime l'enregistrement de la référence
		/// </summary>
		public void Supprimer(Form Proprietaire, object Reference)
		{
			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) => DeletingData(Source, new[] { Reference }, new object[0]);
			trt.Execute(Proprietaire);
		}

		private bool Afficher(IWin32Window Proprietaire, Func<string> Titre)
		{
			_ValidatedRecord = false;
			using (RecordWindow fenetre = CreateRecordWindow(null))
			{
				// Le titre se donne la saisie placée dans sa fenêtre, qu'elle peut régler (ParentForm)
				fenetre.Text = Titre();
				fenetre.ShowDialog(Proprietaire);
				fenetre.Controls.Remove(this);
			}
			return _ValidatedRecord;
		}

		public override RecordWindow CreateRecordWindow(Form Owner)
		{
			return new RecordWindow(this) { Owner = Owner };
		}

		public override void LoadData(object Reference, bool LectureSeule, string Titre)
		{
			var fenetre = (RecordWindow)FindForm();
			_ValidatedRecord = false;
			_Reference = string.IsNullOrEmpty(Convert.ToString(Reference)) ? null : Reference;
			if (_Reference == null)
				OnOpeningCreation();
			else
				OnOpeningUpdate();
			fenetre.Text = string.IsNullOrEmpty(Titre) ? (_Reference == null ? GetTitleOnCreate() : GetTitleOnUpdate()) : Titre;
			fenetre.ButtonOK.Enabled = !LectureSeule;
			if (!fenetre.Visible)
				fenetre.ShowOwned(fenetre.Owner);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				vToolTip.Dispose();
			base.Dispose(disposing);
		}

		internal bool Valider()
		{
			FindForm().ValidateChildren();
			PrepareData();
			if (!CheckData())
				return false;

			bool annule = false;
			object donnees = PrepareSaving(ref annule);
			if (annule)
				return false;

			var trt = new Traitment();
			trt.TraitmentProc += (Source, Stats) =>
			{
				WritingData(Source, donnees);
				if (_CMetier != null && !_CMetier.IsCreation())
					_Reference = System.Convert.ToString(_CMetier.Reference);
				OnDataWrited(Source);
			};
			trt.Execute(FindForm());
			if (!_ValidatedRecord)
				return false;
			var args = new DataWritedEventArgs();
			if (DataWrited != null)
				DataWrited(this, args);
			return args.CloseWindow;
		}
	}
}
