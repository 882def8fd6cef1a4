using System;

namespace Listes
{
	/// <summary>
	/// Arguments de EventBrowse
	/// </summary>
	public class EventBrowseArgs : EventArgs
	{
	}
}
