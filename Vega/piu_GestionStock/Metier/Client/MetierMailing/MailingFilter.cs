namespace piu_GestionStock.Metier.Client.MetierMailing
{
	/// <summary>
	/// Un filtre avec lequel les clients d'une campagne ont été choisis (table mailing_filtre)
	/// </summary>
	public class MailingFilter
	{
		public string Filtre { get; set; }

		public override string ToString()
		{
			return Filtre;
		}
	}
}
