using System.Collections.Generic;

namespace RepGestionBase.Replication
{
	/// <summary>
	/// Les valeurs d'une ligne dans une instruction
	/// </summary>
	public class Fields : List<Field>
	{
	}
}
