using System;
using Browse;

namespace Listes
{
	/// <summary>
	/// Une colonne de taille va être ajoutée à une liste : le moment de régler sa présentation
	/// </summary>
	public class BrowseEventColonnneTaille : EventArgs
	{
		public BrowseEventColonnneTaille(BrowseColumnHeader ColonneTaille)
		{
			this.ColonneTaille = ColonneTaille;
		}

		public BrowseColumnHeader ColonneTaille { get; private set; }
	}
}
