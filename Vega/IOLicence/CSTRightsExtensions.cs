namespace IOLicence
{
	/// <summary>
	/// Comparaison des droits
	/// </summary>
	public static class CSTRightsExtensions
	{
		/// <summary>
		/// Les droits détenus contiennent-ils tous ceux demandés ?
		/// </summary>
		public static bool ContainsAll(this CSTRights Detenus, CSTRights Demandes)
		{
			return (Detenus & Demandes) == Demandes;
		}
	}
}
