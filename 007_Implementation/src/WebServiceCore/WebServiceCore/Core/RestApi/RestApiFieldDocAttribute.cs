using System;

namespace WebServiceCore.Core.RestApi
{
	/// <summary>
	/// Documentation d'un champ, avec son accès
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class RestApiFieldDocAttribute : RestApiDocAttribute
	{
		public RestApiDocAccess Access { get; set; }
	}
}
