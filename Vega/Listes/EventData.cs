namespace Listes
{
	/// <summary>
	/// Une liste va créer, modifier ou supprimer un enregistrement
	/// </summary>
	public delegate void EventData(object sender, BrowseEventDataArgs e);
}
