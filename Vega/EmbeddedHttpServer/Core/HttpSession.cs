namespace EmbeddedHttpServer.Core
{
	/// <summary>
	/// Session d'un client du serveur HTTP, retrouvée par son identifiant
	/// </summary>
	public class HttpSession
	{
		public HttpSession(string Id)
		{
			this.Id = Id;
		}

		public string Id { get; private set; }
	}
}
