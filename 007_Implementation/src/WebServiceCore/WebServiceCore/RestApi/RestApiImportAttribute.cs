using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Ajoute à l'API les méthodes statiques publiques des types indiqués
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
	public class RestApiImportAttribute : Attribute
	{
		private readonly Type[] _Types;

		public RestApiImportAttribute(params Type[] Types)
		{
			_Types = Types;
		}

		public IEnumerable<MethodInfo> MethodsToImport
		{
			get { return _Types.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static)); }
		}
	}
}
