using System.Collections.Generic;

namespace ManagedReports.Elements
{
	/// <summary>
	/// Expression SQL d'une donnée d'édition et les tables qu'elle lit
	/// </summary>
	public class EMSQLField
	{
		public EMSQLField(string Expression, params string[] NeededTables)
		{
			this.Expression = Expression;
			this.NeededTables = NeededTables;
		}

		public string Expression { get; private set; }
		public IEnumerable<string> NeededTables { get; private set; }
	}
}
