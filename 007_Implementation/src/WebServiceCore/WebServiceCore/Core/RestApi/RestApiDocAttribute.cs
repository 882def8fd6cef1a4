using System;

namespace WebServiceCore.Core.RestApi
{
	/// <summary>
	/// Documentation d'une API, d'une méthode, d'un paramètre ou d'un type
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class RestApiDocAttribute : Attribute
	{
		public string Summary { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Page de documentation complémentaire (/api?doc=...)
		/// </summary>
		public string Readme { get; set; }

		/// <summary>
		/// Nom du schéma du type dans la documentation OpenAPI
		/// </summary>
		public string UniqueName { get; set; }
	}
}
