using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Filters;

namespace ExtractionWindow
{
	/// <summary>
	/// Filtre des données réglé par l'utilisateur (FiltersControl) et écrit en XML (XMLFilter) :
	/// les catégories proposées sont celles de la requête (FilterQuery) hors ExcludeId.
	/// </summary>
	public class FrontEndFilterComponent : FilterComponent
	{
		private List<string> _Categories = new List<string>();

		public FrontEndFilterComponent(IContainer Container)
		{
			if (Container != null)
				Container.Add(this);
		}

		/// <summary>
		/// Les filtres imposés à l'utilisateur connecté ne sont pas chargés dans ce filtre
		/// </summary>
		public bool DoNotLoadForcedFilters { get; set; } = true;

		/// <summary>
		/// Le filtre suit les changements de l'utilisateur au fur et à mesure
		/// </summary>
		public bool ActifDynamique { get; set; }

		public Filters.Extractor.Filters.QuarantineState IncludeQuarantineDatas { get; set; }

		/// <summary>
		/// Nom et numéro du filtre enregistré que ce filtre reprend, "" pour aucun
		/// </summary>
		public string Name_OwnedFilter { get; set; } = "";
		public string No_OwnedFilter { get; set; } = "";

		/// <summary>
		/// Catégories cachées à l'utilisateur
		/// </summary>
		public List<string> ExcludeId { get; } = new List<string>();

		/// <summary>
		/// Propose toutes les catégories intégrées
		/// </summary>
		public void AddBuiltinCategories()
		{
			_Categories = DataFilters.Keys.ToList();
			OnChanged();
		}

		/// <summary>
		/// Propose les catégories de la requête "FROM Cat1,Cat2..."
		/// </summary>
		public void FilterQuery(string Requete)
		{
			string liste = Requete.Trim();
			if (liste.StartsWith("FROM ", System.StringComparison.OrdinalIgnoreCase))
				liste = liste.Substring(5);
			_Categories = liste.Split(',').Select(c => c.Trim()).Where(DataFilters.ContainsKey).ToList();
			OnChanged();
		}

		/// <summary>
		/// Les catégories que l'utilisateur peut restreindre
		/// </summary>
		public IEnumerable<string> Categories
		{
			get { return _Categories.Where(c => !ExcludeId.Contains(c, System.StringComparer.OrdinalIgnoreCase)).Distinct(); }
		}

		/// <summary>
		/// Le filtre en XML : &lt;Filtre&gt;&lt;Categorie Nom="Magasin"&gt;&lt;Id&gt;1&lt;/Id&gt;...
		/// </summary>
		public string XMLFilter
		{
			get
			{
				var racine = new XElement("Filtre", Restreintes.Select(c => new XElement("Categorie", new XAttribute("Nom", c), Inclus(c).Select(i => new XElement("Id", i)))));
				return racine.HasElements ? racine.ToString(SaveOptions.DisableFormatting) : "";
			}
			set
			{
				Vider();
				if (!string.IsNullOrEmpty(value))
					foreach (XElement c in XElement.Parse(value).Elements("Categorie"))
					{
						ExcludeAll((string)c.Attribute("Nom"));
						foreach (XElement id in c.Elements("Id"))
							Include((string)c.Attribute("Nom"), id.Value);
					}
				OnChanged();
			}
		}
	}
}
