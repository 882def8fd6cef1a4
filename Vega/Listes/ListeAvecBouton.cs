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

		/// <summary>
		/// Nom du type de la fenêtre de création, quand ce n'est pas TypeFormSaisie
		/// </summary>
		public string TypeFormCreation { get; set; }

		private Button _BCreer, _BModifier, _BSupprimer;

		/// <summary>
		/// Boutons qui créent, modifient et suppriment par la liste
		/// </summary>
		public Button BCreer { get { return _BCreer; } set { _BCreer = Lier(value, Creer); } }
		public Button BModifier { get { return _BModifier; } set { _BModifier = Lier(value, Modifier); } }
		public Button BSupprimer { get { return _BSupprimer; } set { _BSupprimer = Lier(value, Supprimer); } }
		public Button BSelect { get; set; }
		public Button BClone { get; set; }

		/// <summary>
		/// Création ou suppression demandée : l'abonné peut la faire lui-même et l'annuler (Cancel)
		/// </summary>
		public event EventData EventCreation;
		public event EventData EventSuppression;

		/// <summary>
		/// La liste se remplit d'elle-même quand elle est créée à l'écran
		/// </summary>
		public bool ActiveLecture { get; set; }

		/// <summary>
		/// Niveau de l'arbre dont les lignes se sélectionnent
		/// </summary>
		public int SelectNiveauTree { get; set; }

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

		/// <returns>true si l'abonné a annulé l'action</returns>
		private bool Annule(EventData Evenement)
		{
			var e = new BrowseEventDataArgs();
			if (Evenement != null)
				Evenement(this, e);
			return e.Cancel;
		}

		public void Creer()
		{
			if (Annule(EventCreation))
				return;
			using (Control saisie = CreerSaisie(string.IsNullOrEmpty(TypeFormCreation) ? TypeFormSaisie : TypeFormCreation, EventApresCreation))
				if (saisie is IBrowseRecordFormTemplateContainer ? Ouvrir((IBrowseRecordFormTemplateContainer)saisie, null)
														   : ((RecordMetier)saisie).OuvrirCreation(FindForm()))
					GeneListe();
		}

		public void Modifier()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			using (Control saisie = CreerSaisie(TypeFormSaisie, EventApresModification))
				if (saisie is IBrowseRecordFormTemplateContainer ? Ouvrir((IBrowseRecordFormTemplateContainer)saisie, reference)
														   : ((RecordMetier)saisie).OuvrirModification(FindForm(), reference))
					GeneListe();
		}

		/// <summary>
		/// Ouvre la fenêtre de saisie sur la référence (null en création)
		/// </summary>
		/// <returns>true si l'enregistrement a été écrit</returns>
		private bool Ouvrir(IBrowseRecordFormTemplateContainer Conteneur, object Reference)
		{
			IBrowseRecordFormTemplate saisie = Conteneur.GetContain();
			saisie.CreateRecordWindow(FindForm());
			saisie.SetBrowseContext(null);
			saisie.LoadData(Reference);
			return saisie.GetIfRecordValidated();
		}

		public void Supprimer()
		{
			if (Annule(EventSuppression))
				return;
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			if (MessageBox.Show(FindForm(), LoadPack.Translate("Supprimer l'enregistrement sélectionné ?"), LoadPack.Translate("Suppression"),
								MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			using (var saisie = (RecordMetier)CreerSaisie(TypeFormSaisie, EventApresSuppression))
				saisie.Supprimer(FindForm(), reference);
			GeneListe();
		}

		private Control CreerSaisie(string Type, PEventArpreConstructeur Apres)
		{
			var saisie = (Control)Activator.CreateInstance(TypeLoader.Resoudre(Type));
			if (Apres != null)
				Apres(this, new EventRecord(saisie));
			return saisie;
		}
	}
}
