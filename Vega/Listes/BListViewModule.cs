namespace Listes
{
	/// <summary>
	/// Une valeur d'une ligne de liste, donnée à sa construction
	/// </summary>
	public class BListViewModule : BListViewItem.Donnee
	{
		public BListViewModule(object donnee)
		{
			this.donnee = donnee;
		}
	}
}
