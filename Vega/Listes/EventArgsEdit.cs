using System;

namespace Listes
{
	/// <summary>
	/// La saisie d'une cellule est validée
	/// </summary>
	public class EventArgsEdit : EventArgs
	{
		public EventArgsEdit(BColumnHeader Column, IControlSaisie ControlSaisie)
		{
			this.Column = Column;
			this.ControlSaisie = ControlSaisie;
		}

		/// <summary>La colonne de la cellule</summary>
		public BColumnHeader Column { get; private set; }

		/// <summary>Le contrôle qui a servi à la saisie</summary>
		public IControlSaisie ControlSaisie { get; private set; }
	}
}
