using System.Collections.Generic;
using System.Linq;
using IOLicence;

namespace WebServiceCore.API
{
	/// <summary>
	/// Les droits d'une session
	/// </summary>
	public class SessionRights : HashSet<CSTRights>
	{
		public SessionRights(IEnumerable<CSTRights> Rights) : base(Rights)
		{
		}

		/// <summary>
		/// La session a tous les droits de l'un au moins des groupes
		/// </summary>
		public bool Contains(CSTRights[][] anyOfAllGroups)
		{
			return anyOfAllGroups.Any(groupe => groupe.All(Contains));
		}
	}
}
