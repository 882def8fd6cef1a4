using System.Linq;

namespace RepGestionBase.Replication
{
	/// <summary>
	/// Insertion d'une ligne ; chaque valeur est convertie au type de sa colonne
	/// </summary>
	public class InstructionInsert : Instruction
	{
		public InstructionInsert(string Table, Fields Fields)
		{
			this.Table = Table;
			this.Fields = Fields;
		}

		public string Table { get; private set; }
		public Fields Fields { get; private set; }

		public override void Executer(ContexteMetier ctx)
		{
			ctx.Executer("INSERT INTO " + Table + " (" + string.Join(", ", Fields.Select(f => f.Champ)) + ") VALUES (" +
						 string.Join(", ", Fields.Select((f, i) => Parametre(ctx, Table, f.Champ, i))) + ")",
						 Fields.Select(f => f.Value).ToArray());
		}

		/// <summary>
		/// Le paramètre @pN converti au type de la colonne
		/// </summary>
		internal static string Parametre(ContexteMetier ctx, string Table, string Champ, int N)
		{
			RepGestionSQL.InfoColonne c = ctx.Pool.BaseSchema.GetColonne(Table, Champ);
			return c == null ? "@p" + N : "CAST(@p" + N + " AS " + c.Type + ")";
		}
	}
}
