using System;

namespace RepGestionSQL.AutoSql
{
	/// <summary>
	/// Champ d'un objet lié à une colonne SQL, avec sa description
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class AutoSqlAttribute : Attribute
	{
		public string Description { get; set; }
	}
}
