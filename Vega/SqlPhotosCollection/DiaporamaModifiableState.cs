namespace SqlPhotosCollection
{
	/// <summary>
	/// L'utilisateur peut-il ajouter des photos au diaporama ?
	/// </summary>
	public enum DiaporamaModifiableState
	{
		Modifiable,
		NonModifiable,
	}
}
