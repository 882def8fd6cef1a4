using IOLicence;
using piu_Systeme.Parametre;

namespace Parametre
{
	/// <summary>
	/// L'utilisateur connecté : son nom, ses droits et ses paramètres
	/// </summary>
	public static class CurrentUser
	{
		private static readonly ConfortParams _ConfortParams = new ConfortParams();

		public static string Nom { get; private set; }

		/// <summary>
		/// Un administrateur détient tous les droits
		/// </summary>
		public static bool Administrateur { get; private set; }

		/// <summary>
		/// Paramètres de l'utilisateur, de son profil et de son magasin
		/// </summary>
		public static MetierParametre Params { get; set; } = new MetierParametre();

		/// <summary>
		/// Réglages de confort de l'utilisateur
		/// </summary>
		public static ConfortParams ConfortParams { get { return _ConfortParams; } }

		/// <summary>
		/// Connecte l'utilisateur en administrateur
		/// </summary>
		public static void ConnexionAdministrateur(string Nom)
		{
			CurrentUser.Nom = Nom;
			Administrateur = true;
			LienSGBDM.SGBDM.Replicateur.Connexion(Nom, "16384", TokenKind.BACKOFFICETOKEN);
		}

		/// <summary>
		/// L'utilisateur détient-il le droit ?
		/// </summary>
		public static bool HasRight(CSTRights Droit)
		{
			return Administrateur;
		}
	}
}
