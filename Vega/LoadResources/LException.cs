using System;

namespace LoadResources
{
	/// <summary>
	/// Exception dont le message est un texte traduit puis rempli de ses arguments
	/// </summary>
	public class LException : Exception
	{
		public LException(string Format, params object[] Args) : base(LoadPack.StringFormat(Format, Args))
		{
		}

		public LException(Exception Inner, string Format, params object[] Args) : base(LoadPack.StringFormat(Format, Args), Inner)
		{
		}
	}
}
