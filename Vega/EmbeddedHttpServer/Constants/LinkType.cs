namespace EmbeddedHttpServer.Constants
{
	/// <summary>
	/// Provenance d'une requête
	/// </summary>
	public enum LinkType
	{
		/// <summary>Cette machine</summary>
		Localhost,
		/// <summary>Le réseau local (adresses privées)</summary>
		Local,
		/// <summary>Toute autre adresse</summary>
		Internet,
	}
}
