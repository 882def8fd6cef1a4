namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Ensemble de paramètres transmis aux plug-ins
	/// </summary>
	public class ParamsSet
	{
		/// <summary>
		/// Les paramètres de l'ensemble qui se règlent au niveau indiqué ; l'ensemble n'en tient aucun en propre
		/// </summary>
		public ParamsSet FiltreSet(ParamLocation Location)
		{
			return this;
		}
	}
}
