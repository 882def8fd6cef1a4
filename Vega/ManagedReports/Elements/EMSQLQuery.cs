namespace ManagedReports.Elements
{
	/// <summary>
	/// Requête de libellé d'une donnée d'édition qui désigne une autre ligne
	/// </summary>
	public class EMSQLQuery
	{
		public EMSQLQuery(string UID, string Libelle)
		{
			this.UID = UID;
			this.Libelle = Libelle;
		}

		public string UID { get; private set; }
		public string Libelle { get; private set; }

		public override string ToString()
		{
			return Libelle;
		}
	}
}
