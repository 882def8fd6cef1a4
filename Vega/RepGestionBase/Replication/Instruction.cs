namespace RepGestionBase.Replication
{
	/// <summary>
	/// Instruction confiée au réplicateur, qui l'exécute sur la base
	/// </summary>
	public abstract class Instruction
	{
		/// <summary>
		/// Exécute l'instruction dans le contexte
		/// </summary>
		public abstract void Executer(ContexteMetier ctx);
	}
}
