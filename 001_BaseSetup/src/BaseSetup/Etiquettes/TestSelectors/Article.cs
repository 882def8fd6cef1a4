/*
 * Offers articles as examples, showing code then designation, sorted by code.
 */
namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Exemple : un article
	/// </summary>
	public class Article : TestSelector
	{
		protected override string Requete
		{
			get { return "SELECT no_article, code || ' ' || designation FROM article ORDER BY code"; }
		}
	}
}
