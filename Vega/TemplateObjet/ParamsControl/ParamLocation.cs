namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Où se règle un paramètre : pour un profil ou pour un magasin
	/// </summary>
	public enum ParamLocation
	{
		Profil = 0,
		Magasin = 1,
	}
}
