namespace Templates
{
	/// <summary>
	/// Une ligne a été choisie dans la liste d'une fenêtre de gestion
	/// </summary>
	public delegate void OnSelectEventHandler(object source, Listes.BrowseEventDataArgs e);
}
