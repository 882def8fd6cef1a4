using System.Windows.Forms;
using Listes;
using LoadResources;
using piu_Clients;

namespace Clients.TabForms
{
	/// <summary>
	/// Les listes de diffusion des clients, cochées quand le client y est inscrit ; cocher ou décocher une liste
	/// inscrit ou désinscrit le client, qui l'écrit avec lui
	/// </summary>
	public class BrowseCliDiffusion : BrowseMem<MetierClient.Diffusion>
	{
		private bool _Remplissage;

		public BrowseCliDiffusion()
		{
			CheckBoxes = true;
			Columns.AddRange(new BColumnHeader[] { new BColumnHeader { Text = LoadPack.Translate("Listes de diffusion"), Width = 300 } });
			AppelLigneParLigne += (liste, diffusion, ligne) =>
			{
				ligne.data[0].donnee = diffusion.Libelle;
				ligne.data[1].donnee = diffusion;
				ligne.Checked = diffusion.Inscrit;
			};
		}

		/// <summary>
		/// Les lignes se sélectionnent ; sinon elles ne font que se cocher
		/// </summary>
		public bool ActiveSelection { get; set; } = true;

		/// <summary>
		/// La liste prend le focus à son affichage
		/// </summary>
		public bool AutoFocus { get; set; } = true;

		/// <summary>
		/// Les inscriptions suivent le consentement du client (RGPD)
		/// </summary>
		public bool isRGPD { get; set; }

		/// <summary>
		/// Fenêtre ouverte en surimpression par la liste, aucune ici
		/// </summary>
		public bool FenetrePop { get; set; }

		/// <summary>
		/// Affichage en tuiles
		/// </summary>
		public bool Metro { get; set; }

		/// <summary>
		/// Bouton qui copie la ligne choisie
		/// </summary>
		public Button BClone { get; set; }

		/// <summary>
		/// Remplit la liste tout de suite, dans le fil de la fenêtre
		/// </summary>
		public void GeneListeNonThread()
		{
			GeneListe();
		}

		public override void GeneListe()
		{
			_Remplissage = true;
			base.GeneListe();
			_Remplissage = false;
		}

		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			if (AutoFocus)
				Focus();
		}

		protected override void OnSelectedIndexChanged(System.EventArgs e)
		{
			if (!ActiveSelection && SelectedItems.Count > 0)
				SelectedItems.Clear();
			base.OnSelectedIndexChanged(e);
		}

		protected override void OnItemChecked(ItemCheckedEventArgs e)
		{
			base.OnItemChecked(e);
			var diffusion = e.Item.Tag as MetierClient.Diffusion;
			if (!_Remplissage && diffusion != null)
				diffusion.Inscrit = e.Item.Checked;
		}
	}
}
