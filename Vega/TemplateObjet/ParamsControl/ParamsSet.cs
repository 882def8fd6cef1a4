namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Ensemble de paramètres transmis aux plug-ins
	/// </summary>
	public class ParamsSet
	{
	}
}
