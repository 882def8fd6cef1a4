namespace RepCommon
{
	/// <summary>
	/// Messages des contrôles de saisie communs aux fiches
	/// </summary>
	public enum EnumModelMessage
	{
		/// <summary>L'élément doit être renseigné</summary>
		DataPresenceControleElement = 150994945,
	}
}
