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

		private IListBouton _BCreer, _BModifier, _BSupprimer, _BClone;

		/// <summary>
		/// Boutons qui créent, modifient, suppriment et clonent par la liste
		/// </summary>
		public IListBouton BCreer { get { return _BCreer; } set { _BCreer = Lier(value, Creer); } }
		public IListBouton BModifier { get { return _BModifier; } set { _BModifier = Lier(value, Modifier); } }
		public IListBouton BSupprimer { get { return _BSupprimer; } set { _BSupprimer = Lier(value, Supprimer); } }
		public IListBouton BClone { get { return _BClone; } set { _BClone = Lier(value, Cloner); } }
		public IListBouton BSelect { get; set; }

		/// <summary>
		/// Contexte transmis aux fenêtres de saisie de la liste (SetBrowseContext), null pour aucun
		/// </summary>
		public object BrowseContext { get; set; }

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
		public event PEventArpreConstructeur EventApresModification;
		public event PEventArpreConstructeur EventApresSuppression;

		/// <summary>
		/// La liste vient d'être remplie
		/// </summary>
		public event EventHandler ApresGenerationList;

		private IListBouton Lier(IListBouton Bouton, Action Action)
		{
			if (Bouton != null)
				Bouton.Click += (s, e) => Action();
			return Bouton;
		}

		/// <summary>
		/// Une autre ligne est sélectionnée : ses boutons redeviennent actifs avant que les abonnés ne les règlent
		/// </summary>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			foreach (IListBouton b in new[] { _BModifier, _BSupprimer, _BClone })
				if (b != null)
					b.Enabled = true;
			base.OnSelectedIndexChanged(e);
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
		/// Crée un enregistrement à partir d'une copie de celui qui est sélectionné
		/// </summary>
		public void Cloner()
		{
			object reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			using (RecordMetier saisie = CreerSaisie(EventApresCreation))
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
			using (RecordMetier saisie = CreerSaisie(EventApresSuppression))
				saisie.Supprimer(FindForm(), reference);
			GeneListe();
		}

		private RecordMetier CreerSaisie(PEventArpreConstructeur Apres)
		{
			var saisie = (RecordMetier)Activator.CreateInstance(TypeLoader.Resoudre(TypeFormSaisie));
			if (BrowseContext != null)
				saisie.SetBrowseContext(BrowseContext);
			if (Apres != null)
				Apres(this, new EventRecord(saisie));
			return saisie;
		}
	}
}
