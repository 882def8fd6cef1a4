using TemplateObjet.ParamsControl;

namespace RepCommon
{
	/// <summary>
	/// Procédures de formatage des valeurs affichées dans les listes
	/// </summary>
	public class ProcedureFormatage
	{
		/// <summary>
		/// Transforme les valeurs lues (objects) en texte affiché
		/// </summary>
		public delegate string PTransform(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object[] objects);
	}

	/// <summary>
	/// Donnée de la ligne en cours de transformation
	/// </summary>
	public interface IDonneeTransform
	{
	}
}
