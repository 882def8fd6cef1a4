using System;
using System.ComponentModel;
using System.Linq;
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
			// Une valeur déclarée sous plusieurs noms prend la description portée par l'un d'eux
			var desc = Valeur.GetType().GetFields(BindingFlags.Public | BindingFlags.Static)
							 .Where(f => Equals(f.GetValue(null), Valeur))
							 .Select(f => f.GetCustomAttribute<DescriptionAttribute>())
							 .FirstOrDefault(d => d != null);
			return desc != null ? desc.Description : Valeur.ToString();
		}
	}
}
