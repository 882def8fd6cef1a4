using System;
using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// La fenêtre de saisie qu'une liste vient de construire, avant qu'elle ne s'ouvre
	/// </summary>
	public class EventRecord : EventArgs
	{
		public EventRecord(Control CtrlModif)
		{
			this.CtrlModif = CtrlModif;
		}

		public Control CtrlModif { get; private set; }
	}
}
