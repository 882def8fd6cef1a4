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

		private Button _BCreer, _BModifier, _BSupprimer, _BClone;

		/// <summary>
		/// Boutons qui créent, modifient et suppriment par la liste
		/// </summary>
		public Button BCreer { get { return _BCreer; } set { _BCreer = Lier(value, Creer); } }
		public Button BModifier { get { return _BModifier; } set { _BModifier = Lier(value, Modifier); } }
		public Button BSupprimer { get { return _BSupprimer; } set { _BSupprimer = Lier(value, Supprimer); } }
		public Button BSelect { get; set; }

		/// <summary>
		/// Bouton qui crée une copie de la ligne sélectionnée
		/// </summary>
		public Button BClone { get { return _BClone; } set { _BClone = Lier(value, Cloner); } }

		/// <summary>
		/// La saisie d'une création va s'ouvrir : elle peut être annulée
		/// </summary>
		public event EventData EventCreation;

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

		public void Creer()
		{
			if (EventCreation != null)
			{
				var e = new BrowseEventDataArgs();
				EventCreation(this, e);
				if (e.Cancel)
					return;
			}
			using (RecordMetier saisie = CreerSaisie(EventApresCreation))
				if (saisie.OuvrirCreation(FindForm()))
					GeneListe();
		}

		public void Modifier()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresModification))
				if (saisie.OuvrirModification(FindForm(), reference))
					GeneListe();
		}

		/// <summary>
		/// Ouvre en création une copie de la ligne sélectionnée
		/// </summary>
		public void Cloner()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresCreation))
				if (saisie.OuvrirClone(FindForm(), reference))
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
			using (RecordMetier saisie = CreerSaisie(EventApresSuppression))
				saisie.Supprimer(FindForm(), reference);
			GeneListe();
		}

		private RecordMetier CreerSaisie(PEventArpreConstructeur Apres)
		{
			var saisie = (RecordMetier)Activator.CreateInstance(TypeLoader.Resoudre(TypeFormSaisie));
			if (Apres != null)
				Apres(this, new EventRecord(saisie));
			return saisie;
		}
	}
}
