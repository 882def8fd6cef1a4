namespace piu_GestionStock.Metier.Client.MetierMailing
{
	/// <summary>
	/// Une statistique d'une campagne : son nom et sa valeur (table mailing_info)
	/// </summary>
	public class InfoMailing
	{
		public string Name { get; set; }
		public object Valeur { get; set; }
	}
}
