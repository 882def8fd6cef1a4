/*
 * Lists the component's categories and, for the chosen one, every row of its table, checking the
 * ids the component includes. Ticking "all" or a row writes back through IncludeAll, or through
 * ExcludeAll followed by Include for each checked row. The _Affichage flag stops a refill's own
 * events from writing partial state back, and stops the write-back from re-entering.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Filters;
using LienSGBDM;
using LoadResources;
using TemplateObjet;

namespace ExtractionWindow
{
	/// <summary>
	/// Réglage d'un filtre des données : à gauche les catégories proposées, à droite les données de la catégorie
	/// choisie. "Toutes les données" la laisse libre ; sinon seules les données cochées sont gardées.
	/// </summary>
	public class FiltersControl : UserControl
	{
		private readonly ListBox _Categories = new ListBox { Name = "vCategories", Dock = DockStyle.Left, Width = 160, IntegralHeight = false };
		private readonly CheckBox _Toutes = new CheckBox { Name = "vToutes", Dock = DockStyle.Top, Text = LoadPack.Translate("Toutes les données") };
		private readonly CheckedListBox _Donnees = new CheckedListBox { Name = "vDonnees", Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
		private FrontEndFilterComponent _Composant;
		/// <summary>
		/// True while the lists are refilled or the component is being updated.
		/// </summary>
		private bool _Affichage;

		private class Donnee
		{
			public string Id, Libelle;
			public override string ToString() { return Libelle; }
		}

		public FiltersControl()
		{
			Controls.Add(_Donnees);
			Controls.Add(_Toutes);
			Controls.Add(_Categories);
			_Categories.SelectedIndexChanged += (s, e) => AfficherDonnees();
			_Toutes.CheckedChanged += (s, e) => Appliquer();
			// ItemCheck fires before CheckedItems changes, so Appliquer is deferred until the new
			// check state is visible.
			_Donnees.ItemCheck += (s, e) => BeginInvoke((Action)Appliquer);
		}

		/// <summary>
		/// Les données en quarantaine ne se règlent pas
		/// </summary>
		public bool QuarantaineDisabled { get; set; }

		/// <summary>
		/// Le filtre réglé
		/// </summary>
		public FrontEndFilterComponent ExtractComponent
		{
			get { return _Composant; }
			set
			{
				_Composant = value;
				if (value != null)
					value.Changed += (s, e) => AfficherCategories();
				AfficherCategories();
			}
		}

		private string Categorie { get { return _Categories.SelectedItem as string; } }

		private void AfficherCategories()
		{
			if (_Affichage || _Composant == null)
				return;
			// The selection is restored by value after the list is rebuilt.
			string choisie = Categorie;
			_Categories.Items.Clear();
			_Categories.Items.AddRange(_Composant.Categories.ToArray<object>());
			_Categories.SelectedItem = choisie;
			AfficherDonnees();
		}

		private void AfficherDonnees()
		{
			_Affichage = true;
			_Donnees.Items.Clear();
			_Toutes.Enabled = Categorie != null;
			if (Categorie != null)
			{
				var def = FilterComponent.DataFilters[Categorie];
				var inclus = _Composant.Inclus(Categorie);
				// A null inclusion list means the category is unrestricted. This change is ignored
				// by Appliquer because _Affichage is set.
				_Toutes.Checked = inclus == null;
				// Rows are sorted by label. A row is checked when its id, compared as text, is in
				// the inclusion list.
				new ContexteFrontEnd(new ProgressTraitment()).Lire("SELECT " + def.Cle + ", " + def.Libelle + " FROM " + def.Table + " ORDER BY 2",
					r => _Donnees.Items.Add(new Donnee { Id = Convert.ToString(r.GetValue(0)), Libelle = Convert.ToString(r.GetValue(1)) },
											inclus != null && inclus.Contains(Convert.ToString(r.GetValue(0)))));
			}
			_Donnees.Enabled = Categorie != null && !_Toutes.Checked;
			_Affichage = false;
		}

		private void Appliquer()
		{
			if (_Affichage || Categorie == null)
				return;
			_Affichage = true;
			if (_Toutes.Checked)
				_Composant.IncludeAll(Categorie);
			else
			{
				// Clearing first means that with nothing checked, the category keeps no data.
				_Composant.ExcludeAll(Categorie);
				foreach (Donnee d in _Donnees.CheckedItems)
					_Composant.Include(Categorie, d.Id);
			}
			_Donnees.Enabled = !_Toutes.Checked;
			_Affichage = false;
		}
	}
}
