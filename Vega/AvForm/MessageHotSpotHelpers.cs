namespace AvForm
{
	/// <summary>
	/// Messages des bulles d'erreur de saisie (textes de la ressource LoadResources.Messages)
	/// </summary>
	public static class MessageHotSpotHelpers
	{
		public enum eErreurMessageHotSpot_Id : long
		{
			EMSCONTROLS_SAISIE_GROUPE_PROFIL_NOM_NONRENSEIGNE = 150995201,
		}
	}
}
