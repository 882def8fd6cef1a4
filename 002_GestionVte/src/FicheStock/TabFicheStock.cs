/*
 * Shows the stock per store for the combination keys listed in one column of the selected row.
 * Each list given through BrowseCritmod triggers a refresh when its selection changes. A refresh
 * clears the view, parses the comma-separated keys from column PosCustomNoCritmods, and sums
 * quantities per store in SQL. It then appends a total row. The column index must be set before
 * any selection change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LienSGBDM;
using Listes;
using LoadResources;
using TemplateObjet;
using TemplateRecord.Block;
using VegaControl;

namespace FicheStock
{
	/// <summary>
	/// Fiche de stock : le stock, par magasin et au total, des déclinaisons de la ligne sélectionnée dans la dernière
	/// des listes suivies où la sélection a changé
	/// </summary>
	public class TabFicheStock : VUserControl, ITabFicheStock
	{
		private readonly VLabel vTitre = new VLabel { Name = "vTitre", Dock = DockStyle.Top, Height = 36 };
		private readonly BListView vStock = new BListView { Name = "vStock", Dock = DockStyle.Fill };
		private int _Colonne;

		public TabFicheStock()
		{
			vStock.Columns.AddRange(new BColumnHeader[]
			{
				new BColumnHeader { Text = LoadPack.Translate("Magasin"), Width = 150 },
				new BColumnHeader { Text = LoadPack.Translate("Stock"), Width = 70 },
			});
			Controls.Add(vStock);
			// Added after the list so the Top title docks first and the Fill list takes the
			// remaining space.
			Controls.Add(vTitre);
		}

		public BListView BrowseCritmod
		{
			// Only subscribes, so each list assigned adds its own handler and the latest selection
			// change wins.
			set { value.SelectedIndexChanged += (s, e) => Afficher((BListView)s); }
		}

		public int PosCustomNoCritmods
		{
			set { _Colonne = value; }
		}

		private void Afficher(BListView Liste)
		{
			vStock.Items.Clear();
			vTitre.Text = "";
			// With no valid selection the view stays cleared.
			if (!Liste.SelectValide())
				return;
			ListViewItem ligne = Liste.Items[Liste.Selected];
			// Text "12,15,40" gives keys 12, 15 and 40; empty or non-numeric text makes long.Parse
			// throw.
			long[] critmods = ligne.SubItems[_Colonne].Text.Split(',').Select(long.Parse).ToArray();
			vTitre.Text = ligne.SubItems[0].Text + " " + ligne.SubItems[1].Text + Environment.NewLine + ligne.SubItems[2].Text;
			int total = 0;
			new ContexteFrontEnd(new ProgressTraitment()).Lire(
				"SELECT m.nom, sum(s.qte) FROM stock AS s JOIN magasin AS m ON (m.no_magasin = s.no_magasin) WHERE s.no_critmod = ANY(@p0) GROUP BY m.nom ORDER BY m.nom",
				r =>
				{
					// Total is summed in the callback, for example stores with 5, 0 and 2 give a
					// Total row of 7.
					total += Convert.ToInt32(r.GetValue(1));
					vStock.Items.Add(new ListViewItem(new[] { r.GetString(0), Convert.ToString(r.GetValue(1)) }));
				}, critmods);
			vStock.Items.Add(new ListViewItem(new[] { LoadPack.Translate("Total"), total.ToString() }));
		}
	}
}
