namespace AvForm
{
	/// <summary>
	/// Messages des erreurs de saisie désignés par leur nom
	/// </summary>
	public static class HotSpot
	{
		public enum HotSpotKey
		{
			/// <summary>Cette information est obligatoire</summary>
			AL_Global_ESpace_ChampNoRenseigne = 150994945,
		}
	}
}
