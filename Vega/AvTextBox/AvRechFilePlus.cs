namespace AvTextBox
{
	/// <summary>
	/// Choix d'un enregistrement d'une table (une classification parente, par exemple)
	/// </summary>
	public class AvRechFilePlus : AvRechFile
	{
	}
}
