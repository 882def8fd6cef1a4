using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Filters;
using LienSGBDM;
using RepGestionBase;
using TemplateObjet;

namespace ExtractionWindow
{
	/// <summary>
	/// Filtre des données réglé par l'utilisateur (FiltersControl) et écrit en XML (XMLFilter) :
	/// les catégories proposées sont celles de la requête (FilterQuery) hors ExcludeId.
	/// Une requête SELECT est aussi la base de l'extraction (Extraire) : ses lignes restreintes par le filtre.
	/// </summary>
	public class FrontEndFilterComponent : FilterComponent
	{
		private List<string> _Categories = new List<string>();
		private string _Requete = "";

		public FrontEndFilterComponent() : this(null)
		{
		}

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
		/// Identifiants toujours compris dans l'extraction
		/// </summary>
		public List<long> IncludeId { get; } = new List<long>();

		/// <summary>
		/// Le filtre restreint les regroupements de la requête (HAVING) et non ses lignes (WHERE)
		/// </summary>
		public bool ActiveHaving { get; set; }

		/// <summary>
		/// Propose les catégories de la requête "FROM Cat1,Cat2...", ou celles des tables d'une requête "SELECT clé FROM ..."
		/// </summary>
		public void FilterQuery(string Requete)
		{
			if (Requete.TrimStart().StartsWith("SELECT ", StringComparison.OrdinalIgnoreCase))
			{
				_Requete = Requete;
				_Categories = DataFilters.Where(d => Regex.IsMatch(Requete, @"\b(?:FROM|JOIN)\s+" + d.Value.Table + @"\b", RegexOptions.IgnoreCase)).Select(d => d.Key).ToList();
				OnChanged();
				return;
			}
			string liste = Requete.Trim();
			if (liste.StartsWith("FROM ", System.StringComparison.OrdinalIgnoreCase))
				liste = liste.Substring(5);
			_Categories = liste.Split(',').Select(c => c.Trim()).Where(DataFilters.ContainsKey).ToList();
			OnChanged();
		}

		/// <summary>
		/// La condition SQL du filtre sur les tables de la requête SELECT (FilterQuery), "" sans restriction
		/// </summary>
		public string SQLFilter
		{
			get
			{
				string c = Condition(_Requete);
				return c.StartsWith(" AND ") ? c.Substring(5) : c;
			}
		}

		/// <summary>
		/// Annonce que le filtre a changé
		/// </summary>
		public void Invalidate()
		{
			OnChanged();
		}

		/// <summary>
		/// Les identifiants que rend la requête SELECT restreinte par le filtre, plus IncludeId
		/// </summary>
		public List<long> Extraire(ContexteMetier ctx)
		{
			var res = new List<long>();
			ctx.Lire(_Requete + (ActiveHaving ? " HAVING TRUE" : " WHERE TRUE") + Condition(_Requete), r => res.Add(Convert.ToInt64(r.GetValue(0))));
			return res.Union(IncludeId).ToList();
		}

		/// <summary>
		/// Le filtre en clair : le libellé des données gardées de chaque catégorie restreinte, "" sans restriction
		/// </summary>
		public static string Decrire(string Xml)
		{
			var res = new List<string>();
			if (!string.IsNullOrEmpty(Xml))
				foreach (XElement c in XElement.Parse(Xml).Elements("Categorie"))
				{
					DataFilter def = DataFilters[(string)c.Attribute("Nom")];
					long[] ids = c.Elements("Id").Select(i => long.Parse(i.Value)).ToArray();
					new ContexteFrontEnd(new ProgressTraitment()).Lire("SELECT " + def.Libelle + " FROM " + def.Table + " WHERE " + def.Cle + " = ANY(@p0) ORDER BY 1",
																	   r => res.Add(Convert.ToString(r.GetValue(0))), ids);
				}
			return string.Join(", ", res);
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
