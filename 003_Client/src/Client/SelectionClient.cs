/*
 * Shows the existing members whose numbers are passed in, so the user can pick one of them instead
 * of creating a new client. The list is filtered in SQL to those numbers and filled on load, with
 * the first row preselected. OK or a double-click stores the selected reference in NoMembre and
 * sets DialogResult to OK. Cancel leaves NoMembre null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using Browse;
using Listes;
using LoadResources;
using VegaControl;

namespace Clients
{
	/// <summary>
	/// Les clients qui existent déjà sous les nom et prénom saisis : OK choisit le client sélectionné (NoMembre),
	/// Annuler crée le nouveau client
	/// </summary>
	public class SelectionClient : VForm
	{
		private readonly Browse.Browse browse;

		public SelectionClient(List<long> NoMembres)
		{
			Text = LoadPack.Translate("Ce client existe peut-être déjà");
			ClientSize = new Size(640, 300);
			var texte = new VLabel { Dock = DockStyle.Top, Height = 36, Text = LoadPack.Translate("Choisissez le client existant et faites OK, ou faites Annuler pour créer le nouveau client.") };
			// The numbers are joined into the IN clause; for example, 12 and 40 give m.no_membre
			// IN (12, 40).
			browse = new Browse.Browse
			{
				Name = "browse",
				Dock = DockStyle.Fill,
				FullRowSelect = true,
				MultiSelect = false,
				SqlAddTable = "membre m LEFT JOIN adresses a ON (a.no_membre = m.no_membre)",
				SqlChampDeReference = "m.no_membre",
				SqlAddWhere = "m.no_membre IN (" + string.Join(", ", NoMembres) + ")",
			};
			browse.Columns.AddRange(new BColumnHeader[]
			{
				new BrowseColumnHeader { Text = LoadPack.Translate("Nom"), ChampSQL = "m.nom", Width = 150 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Prénom"), ChampSQL = "m.prenom", Width = 120 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Code postal"), ChampSQL = "a.code_postal", Width = 80 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Ville"), ChampSQL = "a.ville", Width = 150 },
				new BrowseColumnHeader { Text = LoadPack.Translate("Portable"), ChampSQL = "m.tel1", Width = 110 },
			});
			var ok = new VButton { Text = LoadPack.Translate("&OK"), Size = new Size(75, 23), Location = new Point(476, 5), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			var annuler = new VButton { Text = LoadPack.Translate("&Annuler"), Size = new Size(75, 23), Location = new Point(557, 5), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
			var bas = new VPanel { Dock = DockStyle.Bottom, Size = new Size(640, 34) };
			bas.Controls.Add(ok);
			bas.Controls.Add(annuler);
			// The Fill list is added before the Top label and the Bottom panel. WinForms docks the
			// later-added controls first, so the label and panel keep their space and the list
			// fills the rest.
			Controls.Add(browse);
			Controls.Add(texte);
			Controls.Add(bas);
			CancelButton = annuler;

			ok.Click += (s, e) => Choisir();
			browse.DoubleClick += (s, e) => Choisir();
		}

		/// <summary>
		/// Le client choisi
		/// </summary>
		public long? NoMembre { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The list is generated only when the form loads. Selecting the first row lets OK work
			// without a click.
			browse.GeneListe();
			if (browse.Items.Count > 0)
				browse.Items[0].Selected = true;
		}

		private void Choisir()
		{
			object reference = browse.ReferenceSelectionnee;
			// With no row selected the reference is null, so the dialog stays open and NoMembre is
			// unchanged.
			if (reference == null)
				return;
			// The reference is the m.no_membre value named as SqlChampDeReference, converted to
			// long.
			NoMembre = Convert.ToInt64(reference);
			DialogResult = DialogResult.OK;
		}
	}
}
