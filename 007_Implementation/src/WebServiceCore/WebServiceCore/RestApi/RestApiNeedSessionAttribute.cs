using System;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Session exigée par une méthode, ou par toutes celles de l'API
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class RestApiNeedSessionAttribute : Attribute
	{
		public RestApiNeedSessionAttribute(NeedSessionOptions Options)
		{
			this.Options = Options;
		}

		public NeedSessionOptions Options { get; private set; }
	}
}
