using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LienSGBDM;
using RepGestionSQL;

namespace ManagedReports.Elements
{
	/// <summary>
	/// Bibliothèque des données d'édition, par UID
	/// </summary>
	public class EMElementLibrary : IEnumerable<EMElement>
	{
		private readonly Dictionary<string, EMElement> _Elements = new Dictionary<string, EMElement>(StringComparer.OrdinalIgnoreCase);

		public void Clear()
		{
			_Elements.Clear();
		}

		public void Add(EMElement Element)
		{
			_Elements[Element.UID] = Element;
		}

		/// <summary>
		/// La donnée de l'UID, ou null
		/// </summary>
		public EMElement this[string UID]
		{
			get
			{
				EMElement e;
				return UID != null && _Elements.TryGetValue(UID, out e) ? e : null;
			}
		}

		/// <summary>
		/// Les données d'édition de la base : une par colonne de chaque table et vue
		/// </summary>
		/// <param name="AvecClesInternes">Les clés internes (no_...) sont aussi des données</param>
		public static IEnumerable<EMElement> CreateFromBdd(ContexteFrontEnd ctx, bool AvecClesInternes)
		{
			return Depuis(ctx.Pool.BaseSchema, AvecClesInternes);
		}

		/// <summary>
		/// Les données d'édition du schéma
		/// </summary>
		public static List<EMElement> Depuis(InfoTables Schema, bool AvecClesInternes)
		{
			return Schema.Tables.OrderBy(t => t)
						 .SelectMany(t => Schema.Colonnes(t))
						 .Where(c => AvecClesInternes || !c.Nom.StartsWith("no_", StringComparison.OrdinalIgnoreCase))
						 .Select(c => new EMElement(c.Table, c.Nom, TypeDe(c.Type)))
						 .ToList();
		}

		private static ElementFieldType TypeDe(string TypeSql)
		{
			switch (TypeSql)
			{
				case "smallint":
				case "integer":
				case "bigint":
					return ElementFieldType.Numeric;
				case "numeric":
				case "real":
				case "double precision":
					return ElementFieldType.Double;
				case "boolean":
					return ElementFieldType.Boolean;
				default:
					return TypeSql.StartsWith("date") || TypeSql.StartsWith("timestamp") ? ElementFieldType.Date : ElementFieldType.String;
			}
		}

		public IEnumerator<EMElement> GetEnumerator()
		{
			return _Elements.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
