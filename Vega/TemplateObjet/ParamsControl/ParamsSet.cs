namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Ensemble de paramètres transmis aux plug-ins
	/// </summary>
	public class ParamsSet
	{
		/// <summary>
		/// Où se règlent les paramètres de l'ensemble, null pour partout
		/// </summary>
		public ParamLocation? Location { get; private set; }

		/// <summary>
		/// Les paramètres de l'ensemble qui se règlent à cet endroit
		/// </summary>
		public ParamsSet FiltreSet(ParamLocation Location)
		{
			return new ParamsSet { Location = Location };
		}
	}
}
