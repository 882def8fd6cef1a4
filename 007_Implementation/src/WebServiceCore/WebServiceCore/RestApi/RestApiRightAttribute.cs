using System;
using IOLicence;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Droits exigés, tous ensemble ; plusieurs attributs sont des alternatives
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class RestApiRightAttribute : Attribute
	{
		public CSTRights[] _Rights;

		public RestApiRightAttribute(params CSTRights[] Rights)
		{
			_Rights = Rights;
		}
	}
}
