/*
 * Offers members as examples; COALESCE keeps the label when the first name is null.
 */
namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Exemple : un client
	/// </summary>
	public class Client : TestSelector
	{
		protected override string Requete
		{
			get { return "SELECT no_membre, nom || ' ' || COALESCE(prenom, '') FROM membre ORDER BY nom"; }
		}
	}
}
