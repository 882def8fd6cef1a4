namespace SqlPhotosCollection
{
	/// <summary>
	/// Le diaporama vient d'être lié à une nouvelle suite d'images (NoDiaporama)
	/// </summary>
	public delegate void StdDiaporamaEvent(Diaporama Source);
}
