namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Exemple : un QR-Code de téléchargement des tickets (_view_ticketqrcode)
	/// </summary>
	public class TicketQRCode : TestSelector
	{
		protected override string Requete
		{
			get { return "SELECT no_ticketqrcode, code FROM _view_ticketqrcode ORDER BY no_ticketqrcode"; }
		}
	}
}
