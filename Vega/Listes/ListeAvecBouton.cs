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
		/// Remplit la liste
		/// </summary>
		public virtual void GeneListe()
		{
		}

		/// <summary>
		/// La référence de la ligne sélectionnée, ou null
		/// </summary>
		public string ReferenceSelectionnee
		{
			get { return SelectedItems.Count > 0 ? (string)SelectedItems[0].Tag : null; }
		}

		public void Creer()
		{
			using (RecordMetier saisie = CreerSaisie())
				if (saisie.OuvrirCreation(FindForm()))
					GeneListe();
		}

		public void Modifier()
		{
			string reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			using (RecordMetier saisie = CreerSaisie())
				if (saisie.OuvrirModification(FindForm(), reference))
					GeneListe();
		}

		public void Supprimer()
		{
			string reference = ReferenceSelectionnee;
			if (reference == null)
				return;
			if (MessageBox.Show(FindForm(), LoadPack.Translate("Supprimer l'enregistrement sélectionné ?"), LoadPack.Translate("Suppression"),
								MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			using (RecordMetier saisie = CreerSaisie())
				saisie.Supprimer(FindForm(), reference);
			GeneListe();
		}

		private RecordMetier CreerSaisie()
		{
			return (RecordMetier)Activator.CreateInstance(TypeLoader.Resoudre(TypeFormSaisie));
		}
	}
}
