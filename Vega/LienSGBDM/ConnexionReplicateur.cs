using IOLicence;
using Parametre;

namespace LienSGBDM
{
	/// <summary>
	/// La connexion du poste au serveur de réplication : les droits qu'il reconnaît à l'utilisateur connecté
	/// </summary>
	public class ConnexionReplicateur
	{
		/// <summary>
		/// Les droits de l'utilisateur connecté : un administrateur les détient tous
		/// </summary>
		public CSTRights CurrentRights
		{
			get { return CurrentUser.Administrateur ? CSTRights.All : 0; }
		}
	}
}
