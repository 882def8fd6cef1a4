using IOLicence;

namespace LienSGBDM
{
	/// <summary>
	/// Le lien du poste avec le réplicateur : la licence qu'il a chargée et les droits de l'utilisateur connecté
	/// </summary>
	public class ConnexionReplicateur
	{
		private readonly Licence _Licence = new Licence();
		private readonly UserRights _Droits = new UserRights();

		public Licence CurrentLicence { get { return _Licence; } }

		public UserRights CurrentRights { get { return _Droits; } }
	}
}
