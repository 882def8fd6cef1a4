namespace SqlPhotosCollection
{
	/// <summary>
	/// L'utilisateur peut-il ajouter ou retirer des photos ?
	/// </summary>
	public enum DiaporamaModifiableState
	{
		Modifiable = 0,
		Lecture = 1,
	}
}
