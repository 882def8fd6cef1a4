/*
 * Lists collections LEFT JOINed to their default season, so a collection without a season still
 * shows, with an empty season cell; editing opens ParamCollectionsModif.
 */
using Templates;

namespace BaseSetup
{
	/// <summary>
	/// Fenêtre des collections : leur liste, et leur fiche ParamCollectionsModif
	/// </summary>
	public class ParamCollections : ManagingWindow
	{
		private Browse.BrowseColumnHeader browseColumnHeader1;
		private Browse.BrowseColumnHeader browseColumnHeader2;
		private Browse.BrowseColumnHeader browseColumnHeader3;

		public ParamCollections()
		{
			InitializeComponent();
		}

		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
			this.browseColumnHeader1 = new Browse.BrowseColumnHeader();
			this.browseColumnHeader2 = new Browse.BrowseColumnHeader();
			this.browseColumnHeader3 = new Browse.BrowseColumnHeader();
			this.SuspendLayout();
			this.vLabelTxt.Text = "Gérer ici les collections.";
			this.vPictureBox.ImageFromIconPack = "paramSaison";
			this.browse.Columns.AddRange(new Listes.BColumnHeader[] {
																		this.browseColumnHeader1,
																		this.browseColumnHeader2,
																		this.browseColumnHeader3});
			this.browse.SqlAddTable = "collection AS c LEFT JOIN saison AS s ON (c.no_saison = s.no_saison)";
			this.browse.SqlChampDeReference = "c.no_collection";
			this.browse.GuidBrowse = "{5B0E3C52-8B7A-4C55-9E61-2F3D7C1A9B40}";
			this.browse.TypeFormSaisie = "BaseSetup.ParamCollectionsModif, BaseSetup";
			this.browseColumnHeader1.ChampSQL = "c.libelle";
			this.browseColumnHeader1.ListView = this.browse;
			this.browseColumnHeader1.Text = "Libellé";
			this.browseColumnHeader1.Width = 160;
			this.browseColumnHeader2.ChampSQL = "to_char(c.date_debut, 'DD/MM/YYYY')";
			this.browseColumnHeader2.ListView = this.browse;
			this.browseColumnHeader2.Text = "Début";
			this.browseColumnHeader2.Width = 80;
			this.browseColumnHeader3.ChampSQL = "s.libelle";
			this.browseColumnHeader3.ListView = this.browse;
			this.browseColumnHeader3.Text = "Saison par défaut";
			this.browseColumnHeader3.Width = 140;
			this.Intro = "Gérer ici les collections.";
			this.Name = "ParamCollections";
			this.Picture = "paramSaison";
			this.Rights = (IOLicence.CSTRights)37;
			this.Text = "Fenêtre des collections";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
