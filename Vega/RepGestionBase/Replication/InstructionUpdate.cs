/*
 * Writes a replication update to one table row, with each field's column set from its own
 * parameter, and the key value passed as text to be converted to bigint by SQL.
 */
using System.Linq;

namespace RepGestionBase.Replication
{
	/// <summary>
	/// Mise à jour de la ligne de clé no_[table] = NoInterne
	/// </summary>
	public class InstructionUpdate : Instruction
	{
		public InstructionUpdate(string Table, Fields Fields, string NoInterne)
		{
			this.Table = Table;
			this.Fields = Fields;
			this.NoInterne = NoInterne;
		}

		public string Table { get; private set; }
		public Fields Fields { get; private set; }
		public string NoInterne { get; private set; }

		public override void Executer(ContexteMetier ctx)
		{
			// Field values take parameters 0 to Count-1 in order, and NoInterne is appended last,
			// so its index is Fields.Count. With two fields, the key is @p2.
			ctx.Executer("UPDATE " + Table + " SET " + string.Join(", ", Fields.Select((f, i) => f.Champ + " = " + InstructionInsert.Parametre(ctx, Table, f.Champ, i))) +
						 " WHERE no_" + Table + " = CAST(@p" + Fields.Count + " AS bigint)",
						 Fields.Select(f => f.Value).Concat(new object[] { NoInterne }).ToArray());
		}
	}
}
