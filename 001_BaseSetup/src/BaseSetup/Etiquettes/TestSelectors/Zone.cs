namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Exemple : une zone (_view_codezone)
	/// </summary>
	public class Zone : TestSelector
	{
		protected override string Requete
		{
			get { return "SELECT no_codezone, code FROM _view_codezone ORDER BY no_codezone"; }
		}
	}
}
