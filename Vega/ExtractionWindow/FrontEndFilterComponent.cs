using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using LienSGBDM;
using RepGestionBase;
using RepGestionSQL;

namespace ExtractionWindow
{
	/// <summary>
	/// Filtre d'extraction : les identifiants que rend la requête de base (FilterQuery, « SELECT clé FROM table AS a
	/// LEFT JOIN ... ») quand toutes les conditions du filtre sont remplies, plus ceux d'IncludeId.
	/// Les conditions portent sur les colonnes des tables de la requête ; XMLFilter les garde en XML.
	/// </summary>
	public class FrontEndFilterComponent : Component
	{
		/// <summary>
		/// Une condition : la colonne (table.colonne), l'opérateur et la valeur comparée
		/// </summary>
		public class Condition
		{
			public string Champ, Operateur, Valeur;

			public override string ToString()
			{
				return Champ + " " + Operateur + " " + Valeur;
			}
		}

		/// <summary>
		/// Les opérateurs proposés
		/// </summary>
		public static readonly string[] Operateurs = { "=", "<>", "<", ">", "contient", "commence par" };

		private string _Requete = "";
		private readonly Dictionary<string, string> _Alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly List<Condition> _Conditions = new List<Condition>();

		public FrontEndFilterComponent()
		{
			IncludeId = new List<long>();
		}

		public FrontEndFilterComponent(IContainer Conteneur) : this()
		{
			Conteneur.Add(this);
		}

		/// <summary>
		/// Les conditions s'appliquent aux regroupements de la requête (HAVING) et non à ses lignes (WHERE)
		/// </summary>
		public bool ActiveHaving { get; set; }

		/// <summary>
		/// Données en quarantaine comprises
		/// </summary>
		public Filters.Extractor.Filters.QuarantineState IncludeQuarantineDatas { get; set; }

		/// <summary>
		/// Nom et numéro du filtre enregistré dont vient ce filtre, vides sinon
		/// </summary>
		public string Name_OwnedFilter { get; set; }
		public string No_OwnedFilter { get; set; }

		/// <summary>
		/// Identifiants toujours compris dans l'extraction
		/// </summary>
		public List<long> IncludeId { get; private set; }

		/// <summary>
		/// Les conditions ou la requête ont changé
		/// </summary>
		public event EventHandler Changed;

		public List<Condition> Conditions { get { return _Conditions; } }

		/// <summary>
		/// Fixe la requête de base ; ses tables (FROM et JOIN, avec leurs alias) donnent les colonnes filtrables
		/// </summary>
		public void FilterQuery(string Requete)
		{
			_Requete = Requete;
			_Alias.Clear();
			foreach (Match m in Regex.Matches(Requete, @"\b(?:FROM|JOIN)\s+(\w+)(?:\s+AS)?\s+(\w+)", RegexOptions.IgnoreCase))
				_Alias[m.Groups[1].Value] = m.Groups[2].Value;
			Invalidate();
		}

		/// <summary>
		/// Les colonnes filtrables (table.colonne)
		/// </summary>
		public List<string> Champs
		{
			get
			{
				var res = new List<string>();
				foreach (string table in _Alias.Keys)
					res.AddRange(SGBDM.ListeConnexions.BaseSchema.GetColonnes(table).Where(c => !c.Nom.StartsWith("no_")).Select(c => table + "." + c.Nom));
				return res;
			}
		}

		/// <summary>
		/// Les conditions en XML ; "" sans condition
		/// </summary>
		public string XMLFilter
		{
			get
			{
				if (_Conditions.Count == 0)
					return "";
				return new XElement("Filtre", _Conditions.Select(c => new XElement("Condition",
					new XAttribute("Champ", c.Champ), new XAttribute("Operateur", c.Operateur), new XAttribute("Valeur", c.Valeur)))).ToString();
			}
			set
			{
				_Conditions.Clear();
				_Conditions.AddRange(Lire(value));
				Invalidate();
			}
		}

		private static IEnumerable<Condition> Lire(string Xml)
		{
			if (string.IsNullOrEmpty(Xml))
				return new Condition[0];
			return XElement.Parse(Xml).Elements("Condition").Select(e => new Condition
			{
				Champ = (string)e.Attribute("Champ"),
				Operateur = (string)e.Attribute("Operateur"),
				Valeur = (string)e.Attribute("Valeur"),
			});
		}

		/// <summary>
		/// Le filtre en clair : ses conditions séparées par « et »
		/// </summary>
		public static string Decrire(string Xml)
		{
			return string.Join(" et ", Lire(Xml).Select(c => c.ToString()));
		}

		/// <summary>
		/// Annonce que le filtre a changé
		/// </summary>
		public void Invalidate()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		/// <summary>
		/// Les identifiants de l'extraction
		/// </summary>
		public List<long> Extraire(ContexteMetier ctx)
		{
			var valeurs = new List<object>();
			var sql = new List<string>();
			foreach (Condition c in _Conditions)
			{
				string table = c.Champ.Split('.')[0], colonne = c.Champ.Split('.')[1];
				string champ = _Alias[table] + "." + colonne;
				InfoColonne info = SGBDM.ListeConnexions.BaseSchema.GetColonne(table, colonne);
				string p = "@p" + valeurs.Count;
				decimal nombre;
				if (c.Operateur == "contient" || c.Operateur == "commence par")
				{
					sql.Add(champ + "::text ILIKE " + (c.Operateur == "contient" ? "'%' || " : "") + p + " || '%'");
					valeurs.Add(c.Valeur);
				}
				else if (info.Precision > 0 && decimal.TryParse(c.Valeur, NumberStyles.Number, CultureInfo.CurrentCulture, out nombre))
				{
					sql.Add(champ + " " + c.Operateur + " " + p);
					valeurs.Add(nombre);
				}
				else
				{
					sql.Add(champ + "::text " + c.Operateur + " " + p);
					valeurs.Add(c.Valeur);
				}
			}

			var res = new List<long>();
			ctx.Lire(_Requete + (sql.Count == 0 ? "" : (ActiveHaving ? " HAVING " : " WHERE ") + string.Join(" AND ", sql)),
					 r => res.Add(Convert.ToInt64(r.GetValue(0))), valeurs.ToArray());
			return res.Union(IncludeId).ToList();
		}
	}
}
