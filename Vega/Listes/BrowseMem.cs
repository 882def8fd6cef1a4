using System.Collections.Generic;
using System.Windows.Forms;
using RepGestionBase.Replication;

namespace Listes
{
	/// <summary>
	/// Liste d'objets tenus en mémoire : AppelLigneParLigne remplit chaque ligne (ses valeurs, puis sa référence
	/// et son état de quarantaine après les colonnes) ; une ligne en quarantaine prend la couleur ColorDisable
	/// </summary>
	public class BrowseMem<T> : ListeAvecBouton
	{
		public delegate void TAppelLigneParLigne(List<T> Liste, T DonneeDansListe, BListViewItem Ligne);

		/// <summary>
		/// Remplit la ligne de l'objet
		/// </summary>
		public event TAppelLigneParLigne AppelLigneParLigne;

		private List<T> _Liste = new List<T>();

		/// <summary>
		/// Les objets de la liste ; la liste est réaffichée, sans sélection
		/// </summary>
		public List<T> Liste
		{
			get { return _Liste; }
			set
			{
				_Liste = value ?? new List<T>();
				Afficher(false);
			}
		}

		public override void GeneListe()
		{
			Afficher(true);
			OnApresGenerationList();
		}

		/// <summary>
		/// Remplit la liste sans attendre
		/// </summary>
		public void GeneListeNonThread()
		{
			GeneListe();
		}

		/// <summary>
		/// L'objet de la ligne sélectionnée, ou null
		/// </summary>
		public object ChampDeReference
		{
			get { return SelectValide() ? (object)_Liste[Selected] : null; }
		}

		private void Afficher(bool GarderSelection)
		{
			var lignes = new List<ListViewItem>();
			foreach (T donnee in _Liste)
			{
				var ligne = new BListViewItem(Columns.Count);
				if (AppelLigneParLigne != null)
					AppelLigneParLigne(_Liste, donnee, ligne);
				for (int i = 0; i < Columns.Count; i++)
				{
					string texte = Formate(Columns[i], ligne.data[i].donnee);
					if (i == 0)
						ligne.Text = texte;
					else
						ligne.SubItems.Add(texte);
				}
				ligne.Tag = ligne.data[Columns.Count].donnee;
				Colorer(ligne, lignes.Count);
				if (ligne.data[Columns.Count + 1].donnee is int && (int)ligne.data[Columns.Count + 1].donnee != (int)TypeQuarantaine.NonDefini)
					ligne.ForeColor = ColorDisable;
				lignes.Add(ligne);
			}
			Regenerer(lignes.ToArray(), GarderSelection);
		}
	}
}
