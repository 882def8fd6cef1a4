namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Exemple : une référence (_view_code_guid)
	/// </summary>
	public class CodeGuid : TestSelector
	{
		protected override string Requete
		{
			get { return "SELECT no_code_guid, code || ' ' || guid FROM _view_code_guid ORDER BY no_code_guid"; }
		}
	}
}
