/*
 * Window with the promotion group list on the left and the SaisiePormo editor filling the rest.
 * Selecting a valid row loads that group through SGBDM.Action; New clears the selection and gives
 * the editor an empty PromoGroup, as Load does after filling the list. Saving runs only when
 * vSaisie.CheckData returns false, then reloads the list and reselects the saved group by its key.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using Browse;
using LienSGBDM;
using Listes;
using LoadResources;
using piu_GestionStock.Metier.Mouvement.MetierLotPlan;
using TemplateObjet;
using VegaControl;

namespace GestionVte.Lot.GestionPromo
{
	/// <summary>
	/// Les groupes de promotions : la liste, et la saisie (SaisiePormo) du groupe choisi ou nouveau,
	/// enregistrée quand sa vérification ne trouve pas d'erreur
	/// </summary>
	public class ListePromoGroup : VForm
	{
		private readonly Browse.Browse browse = new Browse.Browse { Name = "browse", Dock = DockStyle.Fill };
		// La saisie garde la taille et les positions de son concepteur
		private readonly SaisiePormo vSaisie = new SaisiePormo { Name = "vSaisie", Dock = DockStyle.Fill, AutoScaleMode = AutoScaleMode.None };

		public ListePromoGroup()
		{
			Text = LoadPack.Translate("Groupes de promotions");
			// The editor's size is read before docking, so the window fits it: a 400x300 editor
			// gives a 590x300 client area.
			Size taille = vSaisie.Size;
			browse.SqlAddTable = "promogroup AS p";
			browse.SqlChampDeReference = "p.no_promogroup";
			browse.Columns.AddRange(new BColumnHeader[]
			{
				new BrowseColumnHeader { Text = LoadPack.Translate("Groupe"), ChampSQL = "p.libelle", Width = 120 },
				new BrowseColumnHeader { Text = "%", ChampSQL = "p.pourcentage", Width = 50 },
			});
			var nouveau = new VButton { Text = LoadPack.Translate("&Nouveau"), Size = new Size(60, 23), Location = new Point(0, 5) };
			var enregistrer = new VButton { Text = LoadPack.Translate("&Enregistrer"), Size = new Size(70, 23), Location = new Point(62, 5) };
			var fermer = new VButton { Text = LoadPack.Translate("&Fermer"), Size = new Size(55, 23), Location = new Point(134, 5) };
			var boutons = new Panel { Name = "vBoutons", Dock = DockStyle.Bottom, Height = 33 };
			boutons.Controls.AddRange(new Control[] { nouveau, enregistrer, fermer });
			var gauche = new Panel { Dock = DockStyle.Left, Width = 190 };
			gauche.Controls.Add(browse);
			gauche.Controls.Add(boutons);
			// The Fill editor is added before the left panel so the panel docks first and the
			// editor takes the rest.
			Controls.Add(vSaisie);
			Controls.Add(gauche);
			ClientSize = new Size(gauche.Width + taille.Width, taille.Height);
			StartPosition = FormStartPosition.CenterScreen;
			CancelButton = fermer;

			nouveau.Click += (s, e) =>
			{
				browse.Selected = -1;
				vSaisie.PromoGroup = new PromoGroup();
			};
			enregistrer.Click += (s, e) => Enregistrer();
			fermer.Click += (s, e) => Close();
			browse.SelectedIndexChanged += (s, e) =>
			{
				// Loads only on a valid selection; clearing the selection leaves the editor as it
				// was.
				if (browse.SelectValide())
					SGBDM.Action(this, c => vSaisie.PromoGroup = PromoGroup.LoadFromPromoGroup(c, (string)browse.ReferenceSelectionnee), null);
			};
			Load += (s, e) =>
			{
				browse.GeneListe();
				vSaisie.PromoGroup = new PromoGroup();
			};
		}

		private void Enregistrer()
		{
			// A true result stops the save, as the editor has reported an error.
			if (vSaisie.CheckData())
				return;
			PromoGroup groupe = vSaisie.AffectPromoGroup();
			SGBDM.Action(this, c => groupe.Sauvegarde(c), t =>
			{
				browse.GeneListe();
				// After reloading, finds the row whose Tag equals the saved group's number; First
				// throws if no row matches.
				browse.Selected = browse.Items.IndexOf(browse.Items.Cast<ListViewItem>().First(i => (string)i.Tag == groupe.NoPromoGroup.ToString()));
			});
		}
	}
}
