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
		public Button BCreer { get { return _BCreer; } set { _BCreer = Lier(_BCreer, value, BCreer_Click); } }
		public Button BModifier { get { return _BModifier; } set { _BModifier = Lier(_BModifier, value, BModifier_Click); } }
		public Button BSupprimer { get { return _BSupprimer; } set { _BSupprimer = Lier(_BSupprimer, value, BSupprimer_Click); } }
		public Button BSelect { get; set; }

		/// <summary>
		/// Bouton qui duplique la ligne sélectionnée
		/// </summary>
		public Button BClone { get; set; }

		/// <summary>
		/// Présentation plate (style Metro) des lignes
		/// </summary>
		public bool Metro { get; set; }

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

		/// <summary>
		/// Procédure qui remplit la liste : elle ajoute ses lignes et peut désigner celle à sélectionner
		/// </summary>
		public delegate void PThreadStart(ref BListViewItem Selected, BListViewItemCollection Collect);

		public PThreadStart ThreadStart { get; set; }

		/// <summary>
		/// Le bouton remplace l'ancien (qui n'agit plus sur la liste) ; null pour aucun
		/// </summary>
		private static Button Lier(Button Ancien, Button Bouton, EventHandler Action)
		{
			if (Ancien != null)
				Ancien.Click -= Action;
			if (Bouton != null)
				Bouton.Click += Action;
			return Bouton;
		}

		private void BCreer_Click(object sender, EventArgs e)
		{
			Creer();
		}

		private void BModifier_Click(object sender, EventArgs e)
		{
			Modifier();
		}

		private void BSupprimer_Click(object sender, EventArgs e)
		{
			Supprimer();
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
			if (ThreadStart == null)
				return;
			int selection = Selected >= 0 ? Selected : SelectionVoulue;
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

		public void Creer()
		{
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
