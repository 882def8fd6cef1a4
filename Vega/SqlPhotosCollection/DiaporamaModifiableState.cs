namespace SqlPhotosCollection
{
	/// <summary>
	/// Ce que l'utilisateur peut faire des images d'un diaporama
	/// </summary>
	public enum DiaporamaModifiableState
	{
		/// <summary>Ajouter et retirer des images</summary>
		Modifiable = 0,
		/// <summary>Regarder seulement</summary>
		read_only_no_pictures = 1,
	}
}
