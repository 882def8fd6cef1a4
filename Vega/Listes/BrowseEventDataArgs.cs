using System;

namespace Listes
{
	/// <summary>
	/// La ligne choisie dans une liste : sa référence
	/// </summary>
	public class BrowseEventDataArgs : EventArgs
	{
		public BrowseEventDataArgs(object Reference)
		{
			this.Reference = Reference;
		}

		public object Reference { get; private set; }
	}
}
