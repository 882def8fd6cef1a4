using AvForm;
using Listes;

namespace Templates
{
	/// <summary>
	/// Fenêtre qui gère des enregistrements et en laisse choisir un
	/// </summary>
	public class ManagingParent : VForm
	{
		/// <summary>
		/// Un enregistrement a été choisi ; sa référence est e.BrowseContext
		/// </summary>
		public delegate void SelectEventHandler(object source, BrowseEventDataArgs e);
	}
}
