using System;
using System.ComponentModel;
using System.Reflection;

namespace TemplateObjet
{
	/// <summary>
	/// Libellé des valeurs d'énumération
	/// </summary>
	public static class EnumDescription
	{
		/// <summary>
		/// Le texte de l'attribut [Description] de la valeur, sinon son nom
		/// </summary>
		public static string ReturnDescription(object Valeur)
		{
			string nom = Valeur.ToString();
			var champ = Valeur.GetType().GetField(nom);
			var desc = champ == null ? null : champ.GetCustomAttribute<DescriptionAttribute>();
			return desc != null ? desc.Description : nom;
		}
	}
}
