namespace IOLicence
{
	/// <summary>
	/// Droits des utilisateurs
	/// </summary>
	public enum CSTRights
	{
		READ = 1,
		CREATE = 2,
		MODIFY = 4,
		DELETE = 8,
	}
}
