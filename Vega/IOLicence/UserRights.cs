namespace IOLicence
{
	/// <summary>
	/// Les droits de l'utilisateur connecté
	/// </summary>
	public class UserRights
	{
		/// <summary>
		/// L'utilisateur détient-il les droits ?
		/// </summary>
		public bool ContainsAll(CSTRights Droits)
		{
			return Parametre.CurrentUser.HasRight(Droits);
		}
	}
}
