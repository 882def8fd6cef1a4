namespace Listes
{
	/// <summary>
	/// Une liste a construit sa fenêtre de saisie (création, modification ou suppression)
	/// </summary>
	public delegate void PEventArpreConstructeur(object sender, EventRecord e);
}
