namespace RepGestionBase.Replication
{
	/// <summary>
	/// Ordre SQL (création de vue...) exécuté tel quel par le réplicateur
	/// </summary>
	public class InstSQL : Instruction
	{
		public InstSQL(string Sql)
		{
			this.Sql = Sql;
		}

		public string Sql { get; private set; }

		public override void Executer(ContexteMetier ctx)
		{
			ctx.Executer(Sql);
		}
	}
}
