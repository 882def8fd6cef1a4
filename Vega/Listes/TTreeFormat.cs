namespace Listes
{
	/// <summary>
	/// Découpe les valeurs d'une ligne lue en nœuds de l'arbre : le texte de chaque niveau, la référence des nœuds
	/// des niveaux supérieurs (vide pour la référence de la ligne) et leur état de quarantaine
	/// </summary>
	public delegate object[] TTreeFormat(object sender, object[] Champ, out object[] Reftree, out object[] Quarantaine);
}
