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

		/// <summary>
		/// Écrit une valeur de l'énumération TEnum (lue par son numéro) par sa description
		/// </summary>
		public static class CEnum<TEnum> where TEnum : struct
		{
			public static string PEnum(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object[] objects)
			{
				object v = objects[0];
				return v == null || v is System.DBNull ? "" : TemplateObjet.EnumDescription.ReturnDescription(System.Enum.ToObject(typeof(TEnum), v));
			}
		}
	}

	/// <summary>
	/// Donnée de la ligne en cours de transformation
	/// </summary>
	public interface IDonneeTransform
	{
	}
}
