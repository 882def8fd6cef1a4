using System;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Où se trouve la valeur d'un paramètre dans la requête
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public class RestApiParamAttribute : Attribute
	{
		public ParamLocation Location { get; set; }

		/// <summary>
		/// Paramètre déprécié dans la documentation
		/// </summary>
		public bool Obsolete { get; set; }
	}
}
