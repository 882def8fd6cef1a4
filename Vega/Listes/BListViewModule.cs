namespace Listes
{
	/// <summary>
	/// Une valeur d'une ligne de liste
	/// </summary>
	public class BListViewModule
	{
		public BListViewModule(object donnee)
		{
			this.donnee = donnee;
		}

		public object donnee;
	}
}
