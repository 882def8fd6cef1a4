using System;
using System.Windows.Forms;
using LoadResources;
using TemplateObjet;
using TemplateRecord;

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

		private Button _BCreer, _BModifier, _BSupprimer;

		/// <summary>
		/// Boutons qui créent, modifient et suppriment par la liste
		/// </summary>
		public Button BCreer { get { return _BCreer; } set { _BCreer = Lier(value, Creer); } }
		public Button BModifier { get { return _BModifier; } set { _BModifier = Lier(value, Modifier); } }
		public Button BSupprimer { get { return _BSupprimer; } set { _BSupprimer = Lier(value, Supprimer); } }
		public Button BSelect { get; set; }

		/// <summary>
		/// La liste se remplit d'elle-même quand elle est créée à l'écran
		/// </summary>
		public bool ActiveLecture { get; set; }

		/// <summary>
		/// Niveau de l'arbre dont les lignes se sélectionnent
		/// </summary>
		public int SelectNiveauTree { get; set; }

		/// <summary>
		/// Avant la création, la modification ou la suppression : l'abonné peut l'annuler, la refuser
		/// par une RepCommon.UEG_Exception (son message est affiché) ou donner son contexte à la saisie
		/// </summary>
		public event EventData EventCreation;
		public event EventData EventModification;
		public event EventData EventSuppression;

		/// <summary>
		/// La fenêtre de saisie est construite, avant son ouverture
		/// </summary>
		public event PEventArpreConstructeur EventApresCreation;
		public event PEventArpreConstructeur EventApresModification;
		public event PEventArpreConstructeur EventApresSuppression;

		/// <summary>
		/// La liste vient d'être remplie
		/// </summary>
		public event EventHandler ApresGenerationList;

		private Button Lier(Button Bouton, Action Action)
		{
			if (Bouton != null)
				Bouton.Click += (s, e) => Action();
			return Bouton;
		}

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

		/// <summary>
		/// Crée un enregistrement, comme le bouton Créer
		/// </summary>
		public void AppelCreation(object sender)
		{
			Creer();
		}

		public void Creer()
		{
			object contexte;
			if (!Autorise(EventCreation, out contexte))
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresCreation, contexte))
				if (saisie.OuvrirCreation(FindForm()))
					GeneListe();
		}

		public void Modifier()
		{
			object reference = ReferenceSelectionnee, contexte;
			if (reference == null || !Autorise(EventModification, out contexte))
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresModification, contexte))
				if (saisie.OuvrirModification(FindForm(), reference))
					GeneListe();
		}

		public void Supprimer()
		{
			object reference = ReferenceSelectionnee, contexte;
			if (reference == null || !Autorise(EventSuppression, out contexte))
				return;
			if (MessageBox.Show(FindForm(), LoadPack.Translate("Supprimer l'enregistrement sélectionné ?"), LoadPack.Translate("Suppression"),
								MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresSuppression, contexte))
				saisie.Supprimer(FindForm(), reference);
			GeneListe();
		}

		/// <summary>
		/// Demande l'accord des abonnés de l'événement
		/// </summary>
		/// <param name="Contexte">Le contexte qu'ils donnent à la saisie</param>
		private bool Autorise(EventData Evenement, out object Contexte)
		{
			var args = new BrowseEventDataArgs();
			Contexte = null;
			try
			{
				if (Evenement != null)
					Evenement(this, args);
			}
			catch (RepCommon.UEG_Exception ex)
			{
				MessageBox.Show(FindForm(), ex.Message, LoadPack.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			Contexte = args.BrowseContext;
			return !args.Cancel;
		}

		private RecordMetier CreerSaisie(PEventArpreConstructeur Apres, object Contexte)
		{
			var saisie = (RecordMetier)Activator.CreateInstance(TypeLoader.Resoudre(TypeFormSaisie));
			if (Apres != null)
				Apres(this, new EventRecord(saisie));
			saisie.SetBrowseContext(Contexte);
			return saisie;
		}
	}
}
