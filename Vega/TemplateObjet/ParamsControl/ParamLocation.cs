namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Niveau où se règlent des paramètres
	/// </summary>
	public enum ParamLocation
	{
		Profil = 0,
		Magasin = 1,
	}
}
