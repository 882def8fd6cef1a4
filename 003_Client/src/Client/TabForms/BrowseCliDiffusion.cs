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
			if (diffusion != null)
				diffusion.Inscrit = e.Item.Checked;
		}
	}
}
