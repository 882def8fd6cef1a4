using System;

namespace Listes
{
	/// <summary>
	/// Une colonne de la liste a changé de place
	/// </summary>
	public class EventArgsColonneChange : EventArgs
	{
	}
}
