using System.ComponentModel;
using System.Reflection;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Un paramètre d'une méthode d'API : où le lire et comment le convertir
	/// </summary>
	public class RestApiParamInfo
	{
		public enum ParameterLocation
		{
			Query,
			Path,
			Body,
		}

		public RestApiParamInfo(ParameterInfo p)
		{
			ParamInfo = p;
		}

		public ParameterInfo ParamInfo { get; private set; }

		/// <summary>
		/// Conversion depuis le texte de la requête, null pour du JSON ou du XML
		/// </summary>
		public TypeConverter ParamConverter { get; set; }

		public ParameterLocation ParamLocation { get; set; }

		/// <summary>
		/// Rang du segment du chemin qui porte la valeur
		/// </summary>
		public int PathIndex { get; set; }
	}
}
