using System.Collections.Generic;

namespace ManagedReports.Elements
{
	/// <summary>
	/// Donnée d'édition : une colonne d'une table ou d'une vue, d'UID "{table.colonne}"
	/// </summary>
	public class EMElement
	{
		public EMElement(string Table, string Colonne, ElementFieldType Type)
		{
			UID = "{" + Table + "." + Colonne + "}";
			Name = Table + " : " + Colonne;
			this.Type = Type;
			SqlFields = new List<EMSQLField> { new EMSQLField(Table + "." + Colonne, Table) };
			SQLGetRowLibs = new List<EMSQLQuery>();
		}

		public string UID { get; private set; }
		public object Name { get; private set; }
		public ElementFieldType Type { get; private set; }
		public IEnumerable<EMSQLField> SqlFields { get; private set; }

		/// <summary>
		/// Les requêtes de libellé de la ligne désignée (aucune pour une colonne)
		/// </summary>
		public IEnumerable<EMSQLQuery> SQLGetRowLibs { get; private set; }
	}
}
