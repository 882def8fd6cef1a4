using System;

namespace Listes
{
	/// <summary>
	/// Une colonne a été déplacée
	/// </summary>
	public class EventArgsColonneChange : EventArgs
	{
		public EventArgsColonneChange(BColumnHeader Colonne)
		{
			this.Colonne = Colonne;
		}

		public BColumnHeader Colonne { get; private set; }
	}
}
