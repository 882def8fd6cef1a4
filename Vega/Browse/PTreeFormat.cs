namespace Browse
{
	/// <summary>
	/// Donne la place d'une ligne dans l'arbre à partir des valeurs de la colonne de l'arbre : les libellés de ses ancêtres
	/// et le sien (le dernier non null est le sien, à l'indice de sa profondeur), leurs références et leurs quarantaines
	/// </summary>
	public delegate object[] PTreeFormat(object sender, object[] Champ, out object[] Reftree, out object[] Quarantaine);
}
