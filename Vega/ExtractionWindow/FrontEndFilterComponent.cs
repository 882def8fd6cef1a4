using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Filters.Extractor.Filters;
using LienSGBDM;

namespace ExtractionWindow
{
	/// <summary>
	/// Filtre d'une extraction sur une table ou une vue (donnée par FilterQuery). XMLFilter en garde les conditions,
	/// &lt;Filtres&gt;&lt;Filtre Champ="code" Operateur="Contient" Valeur="A1"/&gt;...&lt;/Filtres&gt;, et SQLFilter en est
	/// la condition SQL (vide sans condition). Les lignes en quarantaine de la table sont exclues selon IncludeQuarantineDatas.
	/// </summary>
	public class FrontEndFilterComponent : Component
	{
		/// <summary>Opérateurs des conditions et leur SQL ({0} : colonne, {1} : valeur)</summary>
		public static readonly string[][] Operateurs =
		{
			new[] { "Egal", "{0} = {1}" },
			new[] { "Different", "{0} <> {1}" },
			new[] { "Contient", "{0}::text ILIKE '%' || {1} || '%'" },
			new[] { "CommencePar", "{0}::text ILIKE {1} || '%'" },
			new[] { "Superieur", "{0} > {1}" },
			new[] { "Inferieur", "{0} < {1}" },
		};

		private string _Table = "";

		public FrontEndFilterComponent()
		{
		}

		public FrontEndFilterComponent(IContainer Container) : this()
		{
			Container.Add(this);
		}

		public QuarantineState IncludeQuarantineDatas { get; set; }

		/// <summary>Filtre enregistré de l'utilisateur (nom et numéro), vides pour aucun</summary>
		public string Name_OwnedFilter { get; set; } = "";
		public string No_OwnedFilter { get; set; } = "";

		public string XMLFilter { get; set; } = "";

		/// <summary>
		/// La table filtrée, prise de la requête ("FROM table..." ou "SELECT ... FROM table ...")
		/// </summary>
		public string Table { get { return _Table; } }

		/// <summary>
		/// La table ou la vue a changé
		/// </summary>
		public event EventHandler QueryChanged;

		public void FilterQuery(string Requete)
		{
			Match m = Regex.Match(Requete ?? "", @"\bFROM\s+([A-Za-z0-9_\.]+)", RegexOptions.IgnoreCase);
			_Table = m.Success ? m.Groups[1].Value : "";
			if (QueryChanged != null)
				QueryChanged(this, EventArgs.Empty);
		}

		public string SQLFilter
		{
			get
			{
				string prefixe = _Table == "" ? "" : _Table + ".";
				var conditions = (string.IsNullOrWhiteSpace(XMLFilter) ? Enumerable.Empty<XElement>() : XDocument.Parse(XMLFilter).Root.Elements("Filtre"))
					.Select(f => string.Format(Operateurs.First(o => o[0] == (string)f.Attribute("Operateur"))[1],
											   prefixe + Regex.Replace((string)f.Attribute("Champ"), "[^A-Za-z0-9_]", ""),
											   "'" + ((string)f.Attribute("Valeur") ?? "").Replace("'", "''") + "'"))
					.ToList();
				if (IncludeQuarantineDatas == QuarantineState.Exclude && _Table != "" && SGBDM.ListeConnexions.BaseSchema.GetColonne(_Table, "quarantaine") != null)
					conditions.Add("COALESCE(" + prefixe + "quarantaine, 0) = 0");
				return string.Join(" AND ", conditions);
			}
		}
	}
}
