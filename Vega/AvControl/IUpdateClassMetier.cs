namespace AvControl
{
	/// <summary>
	/// Objet qui tient la liste d'un AvAddList : les numéros ajoutés et retirés par l'utilisateur
	/// </summary>
	public interface IUpdateClassMetier
	{
		void Add(string No_Interne);
		void Remove(string No_Interne);
	}
}
