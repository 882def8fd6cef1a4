namespace ConstEnum
{
	/// <summary>
	/// Rang des données ajoutées d'une liste (Browse.GetCustomData)
	/// </summary>
	public enum TCDRight
	{
		/// <summary>Indicateurs de l'enregistrement (première donnée ajoutée)</summary>
		Cl_ed = 0,
	}
}
