using System;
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
		/// Les champs d'un magasin que PMagasin présente, dans l'ordre de ses paramètres
		/// </summary>
		public static readonly string[] ChampsMagasin = { "no_magasin", "code_depot", "nom", "code_postal", "ville" };

		/// <summary>
		/// Présente un magasin : "code - nom (code postal ville)" ; vide sans magasin
		/// </summary>
		public static string PMagasin(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object NoMagasin, object Code, object Nom, object CodePostal, object Ville)
		{
			if (NoMagasin == null || NoMagasin is DBNull)
				return "";
			string lieu = (Texte(CodePostal) + " " + Texte(Ville)).Trim();
			return (Texte(Code) == "" ? "" : Texte(Code) + " - ") + Texte(Nom) + (lieu == "" ? "" : " (" + lieu + ")");
		}

		/// <summary>
		/// Présentation d'une valeur d'énumération lue en base (son numéro) : sa description
		/// </summary>
		public static class CEnum<T> where T : struct
		{
			public static string PEnum(IParamsValues UserParams, IDonneeTransform IDonneeTransform, object[] objects)
			{
				if (objects.Length == 0 || objects[0] == null || objects[0] is DBNull)
					return "";
				return TemplateObjet.EnumDescription.ReturnDescription(Enum.ToObject(typeof(T), objects[0]));
			}
		}

		private static string Texte(object Valeur)
		{
			return Valeur == null || Valeur is DBNull ? "" : Convert.ToString(Valeur).Trim();
		}
	}

	/// <summary>
	/// Donnée de la ligne en cours de transformation
	/// </summary>
	public interface IDonneeTransform
	{
	}
}
