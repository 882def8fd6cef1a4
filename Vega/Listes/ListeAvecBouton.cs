using System;
using System.Windows.Forms;
using LoadResources;
using TemplateObjet;
using TemplateRecord;
using VegaControl;

namespace Listes
{
	/// <summary>
	/// Liste dont les enregistrements se créent, se modifient et se suppriment par la fenêtre de saisie TypeFormSaisie
	/// </summary>
	public class ListeAvecBouton : BListView
	{
		/// <summary>
		/// Nom du type de la fenêtre de saisie ("BaseSetup.ParamCPModif, BaseSetup")
		/// </summary>
		public string TypeFormSaisie { get; set; }

		/// <summary>
		/// Nom du type de la fenêtre de création, quand ce n'est pas TypeFormSaisie
		/// </summary>
		public string TypeFormCreation { get; set; }

		private IListBouton _BCreer, _BModifier, _BSupprimer, _BClone;

		/// <summary>
		/// Boutons qui créent, modifient, suppriment et clonent par la liste
		/// </summary>
		public IListBouton BCreer { get { return _BCreer; } set { _BCreer = Lier(_BCreer, value, BCreer_Click); } }
		public IListBouton BModifier { get { return _BModifier; } set { _BModifier = Lier(_BModifier, value, BModifier_Click); } }
		public IListBouton BSupprimer { get { return _BSupprimer; } set { _BSupprimer = Lier(_BSupprimer, value, BSupprimer_Click); } }
		public IListBouton BClone { get { return _BClone; } set { _BClone = Lier(_BClone, value, BClone_Click); } }

		/// <summary>
		/// Présentation plate (style Metro) des lignes
		/// </summary>
		public bool Metro { get; set; }
		public IListBouton BSelect { get; set; }

		/// <summary>Réglages de présentation et de sauvegarde de la liste</summary>
		public bool isRGPD { get; set; }
		public bool MenuSauve { get; set; }
		public bool MonoLecture { get; set; }
		public bool Quarantaine { get; set; }
		public bool SaisieBox { get; set; }
		public bool SauveBrowseList { get; set; }

		/// <summary>
		/// Les en-têtes de colonnes réagissent au clic
		/// </summary>
		public bool HeaderCliquable
		{
			get { return HeaderStyle == ColumnHeaderStyle.Clickable; }
			set { HeaderStyle = value ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.Nonclickable; }
		}

		/// <summary>
		/// La liste se remplit d'elle-même quand elle est créée à l'écran
		/// </summary>
		public bool ActiveLecture { get; set; } = true;

		/// <summary>
		/// Niveau de l'arbre dont les lignes se sélectionnent
		/// </summary>
		public int SelectNiveauTree { get; set; }

		/// <summary>
		/// La fenêtre de saisie est construite, avant son ouverture
		/// </summary>
		public event PEventArpreConstructeur EventApresCreation;

		/// <summary>
		/// Avant la construction de la fenêtre de saisie : le moment de choisir TypeFormSaisie et le contexte remis à la saisie,
		/// ou de faire l'action soi-même et de l'annuler (Cancel)
		/// </summary>
		public event EventData EventCreation;
		public event EventData EventModification;
		public event EventData EventSuppression;

		/// <summary>
		/// Une ligne est sélectionnée
		/// </summary>
		public event EventData EventSelection;
		public event PEventArpreConstructeur EventApresModification;
		public event PEventArpreConstructeur EventApresSuppression;

		/// <summary>
		/// La liste vient d'être remplie
		/// </summary>
		public event EventHandler ApresGenerationList;

		/// <summary>
		/// Procédure qui remplit la liste : elle ajoute ses lignes et peut désigner celle à sélectionner
		/// </summary>
		public delegate void PThreadStart(ref BListViewItem Selected, BListViewItemCollection Collect);

		public PThreadStart ThreadStart { get; set; }

		/// <summary>
		/// Le bouton remplace l'ancien, qui n'agit plus sur la liste ; null pour aucun
		/// </summary>
		private static IListBouton Lier(IListBouton Ancien, IListBouton Bouton, EventHandler Action)
		{
			if (Ancien != null)
				Ancien.Click -= Action;
			if (Bouton != null)
				Bouton.Click += Action;
			return Bouton;
		}

		private void BCreer_Click(object sender, EventArgs e) { Creer(); }
		private void BModifier_Click(object sender, EventArgs e) { Modifier(); }
		private void BSupprimer_Click(object sender, EventArgs e) { Supprimer(); }
		private void BClone_Click(object sender, EventArgs e) { Cloner(); }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ActiveLecture)
				GeneListe();
		}

		/// <summary>
		/// Remplit la liste
		/// </summary>
		public virtual void GeneListe()
		{
			if (ThreadStart == null)
				return;
			int selection = Selected;
			BListViewItem choisie = null;
			BeginUpdate();
			Items.Clear();
			ThreadStart(ref choisie, Items);
			EndUpdate();
			Selected = choisie != null ? choisie.Index : selection;
			OnApresGenerationList();
		}

		protected void OnApresGenerationList()
		{
			if (ApresGenerationList != null)
				ApresGenerationList(this, EventArgs.Empty);
		}

		/// <summary>
		/// La référence de la ligne sélectionnée, ou null
		/// </summary>
		public object ReferenceSelectionnee
		{
			get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag : null; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			foreach (IListBouton b in new[] { _BModifier, _BSupprimer, _BClone })
				if (b != null)
					b.Enabled = true;
			base.OnSelectedIndexChanged(e);
			if (SelectedItems.Count > 0)
				Contexte(EventSelection);
		}

		private BrowseEventDataArgs Contexte(EventData Evenement)
		{
			var args = new BrowseEventDataArgs();
			try
			{
				if (Evenement != null)
					Evenement(this, args);
			}
			catch (RepCommon.UEG_Exception ex)
			{
				// L'abonné refuse l'action : son message est affiché
				MessageBox.Show(FindForm(), ex.Message, LoadPack.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				args.Cancel = true;
			}
			return args;
		}

		/// <summary>
		/// Crée un enregistrement, comme le bouton Créer
		/// </summary>
		public void AppelCreation(object sender)
		{
			Creer();
		}

		public void Creer()
		{
			BrowseEventDataArgs contexte = Contexte(EventCreation);
			if (contexte.Cancel)
				return;
			string type = string.IsNullOrEmpty(TypeFormCreation) ? TypeFormSaisie : TypeFormCreation;
			if (typeof(IBrowseRecordFormTemplateContainer).IsAssignableFrom(TypeLoader.Resoudre(type)))
			{
				if (Ouvrir(type, contexte.BrowseContext, null))
					GeneListe();
				return;
			}
			using (RecordMetier saisie = CreerSaisie(EventApresCreation, contexte.BrowseContext, type))
				if (saisie.OuvrirCreation(FindForm()))
					GeneListe();
		}

		public void Modifier()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			BrowseEventDataArgs contexte = Contexte(EventModification);
			if (contexte.Cancel)
				return;
			if (typeof(IBrowseRecordFormTemplateContainer).IsAssignableFrom(TypeLoader.Resoudre(TypeFormSaisie)))
			{
				if (Ouvrir(TypeFormSaisie, contexte.BrowseContext, reference))
					GeneListe();
				return;
			}
			using (RecordMetier saisie = CreerSaisie(EventApresModification, contexte.BrowseContext))
				if (saisie.OuvrirModification(FindForm(), reference))
					GeneListe();
		}

		/// <summary>
		/// Ouvre la fenêtre de saisie qui n'est pas une fiche (IBrowseRecordFormTemplateContainer) sur la référence, null en création
		/// </summary>
		/// <returns>true si l'enregistrement a été écrit</returns>
		private bool Ouvrir(string Type, object Contexte, object Reference)
		{
			using (var fenetre = (Control)Activator.CreateInstance(TypeLoader.Resoudre(Type)))
			{
				IBrowseRecordFormTemplate saisie = ((IBrowseRecordFormTemplateContainer)fenetre).GetContain();
				saisie.CreateRecordWindow(FindForm());
				saisie.SetBrowseContext(Contexte);
				saisie.LoadData(Reference);
				return saisie.GetIfRecordValidated();
			}
		}

		/// <summary>
		/// Crée un enregistrement à partir d'une copie de celui qui est sélectionné
		/// </summary>
		public void Cloner()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			BrowseEventDataArgs creation = Contexte(EventCreation);
			if (creation.Cancel)
				return;
			object contexte = creation.BrowseContext;
			using (RecordMetier saisie = CreerSaisie(EventApresCreation, contexte))
				if (saisie.OuvrirClonage(FindForm(), reference))
					GeneListe();
		}

		public void Supprimer()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			if (MessageBox.Show(FindForm(), LoadPack.Translate("Supprimer l'enregistrement sélectionné ?"), LoadPack.Translate("Suppression"),
								MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			BrowseEventDataArgs suppression = Contexte(EventSuppression);
			if (suppression.Cancel)
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresSuppression, suppression.BrowseContext))
				saisie.Supprimer(FindForm(), reference);
			GeneListe();
		}

		private RecordMetier CreerSaisie(PEventArpreConstructeur Apres, object Contexte, string Type = null)
		{
			var saisie = (RecordMetier)Activator.CreateInstance(TypeLoader.Resoudre(Type ?? TypeFormSaisie));
			saisie.BrowseContext = Contexte;
			if (Contexte != null)
				saisie.SetBrowseContext(Contexte);
			if (Apres != null)
				Apres(this, new EventRecord(saisie));
			return saisie;
		}
	}
}
