namespace BaseSetup.Etiquettes.TestSelectors
{
	public delegate void ExampleChangedEventHandler(ITestSelector TestSelector);

	/// <summary>
	/// Choix de la ligne d'exemple qui remplit l'aperçu du concepteur d'étiquettes
	/// </summary>
	public interface ITestSelector
	{
		/// <summary>
		/// Clé de la ligne choisie, "" pour aucune
		/// </summary>
		string No_Test { get; }

		/// <summary>
		/// La ligne choisie a changé
		/// </summary>
		event ExampleChangedEventHandler ExampleChanged;

		/// <summary>
		/// Lit les lignes proposées (pendant le chargement du concepteur)
		/// </summary>
		void InitExample(DesignProgress.Traitment Source);

		/// <summary>
		/// Propose les lignes lues et choisit la première
		/// </summary>
		void GoExample();
	}
}
