using System;
using System.Linq;
using System.Reflection;

namespace RepCommon
{
	/// <summary>
	/// Décrit un type d'étiquette : les noms de ses dessins (jusqu'à trois : Normal, Solde, Solde2)
	/// et les tables d'où partent les données qu'une étiquette de ce type peut montrer
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EtiquetteTypeAttribute : Attribute
	{
		public EtiquetteTypeAttribute(string[] EtiqNames, string[] RootTables)
		{
			this.EtiqNames = EtiqNames;
			this.RootTables = RootTables;
		}

		/// <summary>Noms des dessins du format</summary>
		public string[] EtiqNames { get; private set; }

		/// <summary>Tables de départ des données</summary>
		public string[] RootTables { get; private set; }

		/// <summary>
		/// L'attribut du type, porté par l'un de ses noms ; un attribut vide si aucun
		/// </summary>
		public static EtiquetteTypeAttribute ReturnAttribute(TypeEtiquette Type)
		{
			return typeof(TypeEtiquette).GetFields(BindingFlags.Public | BindingFlags.Static)
										.Where(f => Equals(f.GetValue(null), Type))
										.Select(f => f.GetCustomAttribute<EtiquetteTypeAttribute>())
										.FirstOrDefault(a => a != null) ?? new EtiquetteTypeAttribute(new string[0], new string[0]);
		}
	}
}
