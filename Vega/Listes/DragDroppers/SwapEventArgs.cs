using System;

namespace Listes.DragDroppers
{
	/// <summary>
	/// Des lignes d'une liste ont changé de place
	/// </summary>
	public class SwapEventArgs : EventArgs
	{
	}
}
