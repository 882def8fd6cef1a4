// Stand-in du module web « mailing » du fournisseur (application web extérieure, non reconstruite), montré par WebApp_1.
// Sa page d'accueil montre le crédit de points SMS et les campagnes que garde la passerelle SMS.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using piu_GestionStock.Metier.Client.MetierMailing;

namespace Vega.PolarisMailing
{
	/// <summary>
	/// Les pages des modules web
	/// </summary>
	public static class ModuleWeb
	{
		/// <summary>
		/// La page du module ; une page vide est sa page d'accueil
		/// </summary>
		public static Control Page(string Module, string Page)
		{
			var page = new Panel { Name = Module };
			if (Module != "mailing")
			{
				page.Controls.Add(new Label { Text = "Module inconnu : " + Module, Dock = DockStyle.Fill });
				return page;
			}
			var campagnes = new ListView { Name = "campagnes", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
			campagnes.Columns.Add("Campagne", 90);
			campagnes.Columns.Add("État", 110);
			campagnes.Columns.Add("Envoi à partir du", 180);
			campagnes.Columns.Add("Destinataires", 100);
			campagnes.Columns.Add("Points", 80);
			foreach (Campaign c in SendSMS.GetCampagnes().OrderBy(c => c.Id))
				campagnes.Items.Add(new ListViewItem(new[] { c.Id.ToString(), c.Status.ToString(), c.DatePlanned.LocalDateTime.ToString("g"),
															  c.ReceiversCount.ToString(), (c.CreditsPlanned + c.CreditsBooked).ToString() }));
			page.Controls.Add(campagnes);
			page.Controls.Add(new Label
			{
				Name = "credit",
				Text = string.Format("Module mailing : crédit de {0} point(s) SMS", FacturationSMS.Credit),
				Dock = DockStyle.Top,
				Height = 32,
				Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold),
			});
			return page;
		}
	}
}
