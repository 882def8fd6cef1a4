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
		public static readonly string[] ChampsMagasin = { "no_magasin", "code_magasin", "nom", "code_postal", "ville" };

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
