using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Browse;
using Listes;
using LoadResources;
using piu_GestionStock.Metier.Mouvement;
using TemplateRecord.Block;
using VegaControl;

namespace GestionVte.Solde
{
	/// <summary>
	/// Liste des prix soldés d'un plan : une ligne par déclinaison, ou par modèle (ParModele) avec son plus petit prix soldé.
	/// La colonne 5 porte les numéros des déclinaisons de la ligne, que suit la fiche de stock.
	/// </summary>
	public class BlockListeSolde : VUserControl, IBlock
	{
		private readonly bool _ParModele;

		/// <summary>
		/// La liste, chaque ligne un tableau de ses cellules
		/// </summary>
		public readonly BrowseMem<string[]> browseListe = new BrowseMem<string[]> { Name = "browseListe", Dock = DockStyle.Fill };

		public BlockListeSolde(bool ParModele)
		{
			_ParModele = ParModele;
			browseListe.Columns.AddRange(new BColumnHeader[]
			{
				new BColumnHeader { Text = LoadPack.Translate("Code"), Width = 90 },
				new BColumnHeader { Text = LoadPack.Translate("Modèle"), Width = 160 },
				new BColumnHeader { Text = LoadPack.Translate("Déclinaison"), Width = 110 },
				new BColumnHeader { Text = LoadPack.Translate("Prix de vente"), Width = 90 },
				new BColumnHeader { Text = LoadPack.Translate("Prix soldé"), Width = 90 },
				new BColumnHeader { Text = LoadPack.Translate("Déclinaisons"), Width = 80 },
			});
			browseListe.AppelLigneParLigne += (Liste, Cellules, Ligne) =>
			{
				for (int i = 0; i < Cellules.Length; i++)
					Ligne.data[i].donnee = Cellules[i];
			};
			Controls.Add(browseListe);
		}

		/// <summary>
		/// La liste ne change pas le métier
		/// </summary>
		public event EventHandler MetierChanged { add { } remove { } }

		public void DataLoaded(object Metier)
		{
			List<MetierSolde.SoldePrix> prix = ((MetierSolde)Metier).GetPrix();
			browseListe.Liste = _ParModele
				? prix.GroupBy(p => p.NoModele).Select(g => new[] { g.First().Code, g.First().Nom, "", g.First().Pv.ToString("N2"), g.Min(p => p.Prix).ToString("N2"),
																	string.Join(",", g.Select(p => p.NoCritmod)) }).ToList()
				: prix.Select(p => new[] { p.Code, p.Nom, (p.Taille + " " + p.Couleur).Trim(), p.Pv.ToString("N2"), p.Prix.ToString("N2"), p.NoCritmod.ToString() }).ToList();
		}

		public void PrepareData()
		{
		}

		public bool ShowError(int Erreur)
		{
			return false;
		}
	}
}
