using System.Linq;
using Parametre;

namespace IOLicence
{
	/// <summary>
	/// Les droits de l'utilisateur connecté
	/// </summary>
	public class Droits
	{
		/// <summary>
		/// L'utilisateur détient-il tous ces droits ?
		/// </summary>
		public bool ContainsAll(params CSTRights[] Rights)
		{
			return Rights.All(CurrentUser.HasRight);
		}
	}
}
