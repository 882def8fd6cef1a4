using IOLicence;
using piu_Systeme.Parametre;

namespace Parametre
{
	/// <summary>
	/// L'utilisateur connecté : son nom, ses droits et ses paramètres
	/// </summary>
	public static class CurrentUser
	{
		private static MetierParametre _Params = new MetierParametre();
		private static readonly ConfortParams _ConfortParams = new ConfortParams();

		public static string Nom { get; private set; }

		/// <summary>
		/// Numéro du profil de connexion
		/// </summary>
		public static string NoProfil { get; private set; }

		/// <summary>
		/// Un administrateur détient tous les droits
		/// </summary>
		public static bool Administrateur { get; private set; }

		/// <summary>
		/// Paramètres de l'utilisateur, de son profil et de son magasin
		/// </summary>
		public static MetierParametre Params { get { return _Params; } set { _Params = value ?? new MetierParametre(); } }

		/// <summary>
		/// Réglages de confort de l'utilisateur
		/// </summary>
		public static ConfortParams ConfortParams { get { return _ConfortParams; } }

		/// <summary>
		/// Connecte l'utilisateur en administrateur, sur le profil intégré 16384
		/// </summary>
		public static void ConnexionAdministrateur(string Nom)
		{
			CurrentUser.Nom = Nom;
			NoProfil = "16384";
			Administrateur = true;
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
