namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Exemple : un QR-Code de magasin (_view_magasinqrcode)
	/// </summary>
	public class MagasinQRCode : TestSelector
	{
		protected override string Requete
		{
			get { return "SELECT no_magasinqrcode, code FROM _view_magasinqrcode ORDER BY no_magasinqrcode"; }
		}
	}
}
