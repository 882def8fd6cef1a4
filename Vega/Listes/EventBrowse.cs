namespace Listes
{
	/// <summary>
	/// Une liste vient d'être construite
	/// </summary>
	public delegate void EventBrowse(object sender, EventBrowseArgs e);
}
