/*
 * Lists the mailing campaigns on the left. Each change of selection reads the chosen campaign with
 * its infos and filters, then hands them to the statistics, filter and SMS controls on the right.
 * The constructor only builds and docks these controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using Browse;
using LienSGBDM;
using Listes;
using LoadResources;
using piu_GestionStock.Metier.Client.MetierMailing;
using VegaControl;

namespace Mailing
{
	/// <summary>
	/// Les campagnes de publipostage : la campagne choisie montre ses statistiques, les filtres avec lesquels
	/// elle a été calculée, et la saisie de son SMS
	/// </summary>
	public class ListePublipostage : VForm
	{
		private readonly Browse.Browse browse;
		private readonly BrowseStat browseStat;
		private readonly BMailingFilter bMailingFilter;
		private readonly SaisieSMS saisieSMS;

		public ListePublipostage()
		{
			Text = LoadPack.Translate("Campagnes de publipostage");
			ClientSize = new Size(1180, 780);

			browse = new Browse.Browse
			{
				Name = "browse",
				Dock = DockStyle.Left,
				Width = 330,
				SqlAddTable = "mailing",
				SqlChampDeReference = "no_mailing",
				ActiveLecture = true,
			};
			browse.Columns.AddRange(new BColumnHeader[]
			{
				new BrowseColumnHeader { Text = LoadPack.Translate("Campagne"), ChampSQL = "libelle", Width = 190 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Expédition"), ChampSQL = "to_char(date_exp, 'DD/MM/YYYY HH24:MI')", Width = 120 },
			});
			// Selection is the only trigger that loads a campaign, so nothing is shown on the
			// right until a row is chosen.
			browse.SelectedIndexChanged += browse_SelectedIndexChanged;

			browseStat = new BrowseStat { Name = "browseStat", Dock = DockStyle.Left, Width = 300 };
			bMailingFilter = new BMailingFilter { Name = "bMailingFilter", Dock = DockStyle.Fill, HeaderVisible = true };
			// Each panel adds its Fill control first, so the later Left or Top control claims its
			// edge and the Fill control takes the rest.
			var haut = new VPanel { Dock = DockStyle.Top, Height = 170 };
			haut.Controls.Add(bMailingFilter);
			haut.Controls.Add(browseStat);

			saisieSMS = new SaisieSMS { Name = "saisieSMS", Dock = DockStyle.Fill };
			var droite = new VPanel { Dock = DockStyle.Fill };
			droite.Controls.Add(saisieSMS);
			droite.Controls.Add(haut);

			Controls.Add(droite);
			Controls.Add(browse);
		}

		/// <summary>
		/// Montre la campagne choisie
		/// </summary>
		private void browse_SelectedIndexChanged(object sender, EventArgs e)
		{
			object reference = browse.ReferenceSelectionnee;
			// No reference means no row is selected, and the previously shown campaign stays
			// displayed.
			if (reference == null)
				return;
			MetierMailing campagne = null;
			List<InfoMailing> infos = null;
			List<MailingFilter> filtres = null;
			// The first delegate only reads into the locals through the connection, and the second
			// passes them to the controls.
			SGBDM.Action(this,
				c =>
				{
					campagne = MetierMailing.LoadFromMailing(c, Convert.ToInt64(reference));
					infos = campagne.GetInfos(c);
					filtres = campagne.GetFiltres(c);
				},
				t =>
				{
					browseStat.Liste = infos;
					bMailingFilter.Liste = filtres;
					saisieSMS.MetierFiltreMailing = campagne;
					// Runs after MetierFiltreMailing is set, so the SMS input loads from the
					// chosen campaign.
					saisieSMS.SaisieSMS_Load();
				});
		}
	}
}
