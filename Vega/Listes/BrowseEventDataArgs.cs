using System;

namespace Listes
{
	/// <summary>
	/// Création, modification ou suppression demandée dans une liste : l'abonné peut l'annuler (Cancel)
	/// ou donner à la fenêtre de saisie son contexte (BrowseContext, remis à RecordMetier.SetBrowseContext)
	/// </summary>
	public class BrowseEventDataArgs : EventArgs
	{
		public object BrowseContext { get; set; }
		public bool Cancel { get; set; }
	}
}
