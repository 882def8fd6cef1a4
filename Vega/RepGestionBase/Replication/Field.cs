namespace RepGestionBase.Replication
{
	/// <summary>
	/// Valeur d'une colonne dans une instruction
	/// </summary>
	public class Field
	{
		public Field(string Champ, object Value)
		{
			this.Champ = Champ;
			this.Value = Value;
		}

		public string Champ { get; private set; }
		public object Value { get; private set; }
	}
}
